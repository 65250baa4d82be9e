// Stand-in for Revit's API (RevitAPI and RevitAPIUI), which is not to be had here. It keeps
// everything in memory so that the add-in and the libraries run under Mono: a Document holds the
// elements it is given, UIControlledApplication records the ribbon built on it, images are
// System.Drawing bitmaps and TaskDialog writes to the console. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    public enum RegenerationOption { Manual }

    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }

    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class ArgumentException : ApplicationException
    {
        public ArgumentException(string message) : base(message) { }
    }
}

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int value) { IntegerValue = value; }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        public Element(ElementId id, string uniqueId)
        {
            Id = id;
            UniqueId = uniqueId;
        }

        public ElementId Id { get; }

        public string UniqueId { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id, string uniqueId) : base(id, uniqueId) { }
    }

    public class ElementSet { }

    public class Document
    {
        internal readonly List<Element> Elements;

        public Document(params Element[] elements) { Elements = elements.ToList(); }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) { _elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ other) =>
            Math.Abs(X - other.X) < 1e-9 && Math.Abs(Y - other.Y) < 1e-9 && Math.Abs(Z - other.Z) < 1e-9;

        public override string ToString() => $"({X:F9}, {Y:F9}, {Z:F9})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end) { _endPoints = new[] { start, end }; }

        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public enum FailureResolutionType { Default, DeleteElements, FixElements }

    public class FailureDefinitionId { }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB = new FailureDefinitionId();
        }
    }

    /// <summary>A failure message; it carries the resolutions already attempted on it.</summary>
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;
        internal readonly IList<FailureResolutionType> AttemptedResolutions;

        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutions)
        {
            _id = id;
            AttemptedResolutions = attemptedResolutions;
        }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    /// <summary>What Revit hands a failures preprocessor: the transaction's failures.</summary>
    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages)
        {
            _messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) =>
            message.AttemptedResolutions;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public enum Result { Succeeded, Failed }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData { }

    public class UIApplication { }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) =>
            Console.WriteLine($"[{title}] {mainInstruction}");
    }

    /// <summary>Records the ribbon tabs and panels created on it, so that a host can list them.</summary>
    public class UIControlledApplication
    {
        private readonly Dictionary<string, List<RibbonPanel>> _tabs = new Dictionary<string, List<RibbonPanel>>();

        /// <summary>The tabs created so far, in order (the host's view of the ribbon).</summary>
        public IList<string> RibbonTabNames => _tabs.Keys.ToList();

        public void CreateRibbonTab(string tabName)
        {
            if (_tabs.ContainsKey(tabName))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException($"Tab {tabName} already exists.");
            }
            _tabs.Add(tabName, new List<RibbonPanel>());
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            var panel = new RibbonPanel { Name = panelName };
            _tabs[tabName].Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName) => _tabs[tabName];
    }

    public enum RibbonItemType { PushButton, PulldownButton, Separator }

    public class RibbonItemData
    {
        public RibbonItemData(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; }

        public string Text { get; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; }

        public string ClassName { get; }
    }

    public class PulldownButtonData : RibbonItemData
    {
        public PulldownButtonData(string name, string text) : base(name, text) { }
    }

    public class RibbonItem
    {
        public string Name { get; internal set; }

        public string ItemText { get; internal set; }

        public RibbonItemType ItemType { get; internal set; }

        public Bitmap Image { get; set; }
    }

    public class PushButton : RibbonItem
    {
        public string AssemblyName { get; internal set; }

        public string ClassName { get; internal set; }

        internal static PushButton From(PushButtonData data) => new PushButton
        {
            Name = data.Name, ItemText = data.Text, ItemType = RibbonItemType.PushButton,
            AssemblyName = data.AssemblyName, ClassName = data.ClassName,
        };
    }

    public class PulldownButton : RibbonItem
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        public PushButton AddPushButton(PushButtonData data)
        {
            PushButton button = PushButton.From(data);
            _items.Add(button);
            return button;
        }

        public void AddSeparator() => _items.Add(new RibbonItem { ItemType = RibbonItemType.Separator });

        /// <summary>The buttons and separators, in the order they were added.</summary>
        public IList<RibbonItem> GetItems() => _items;
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        public string Name { get; internal set; }

        public RibbonItem AddItem(RibbonItemData data)
        {
            RibbonItem item = data is PushButtonData push
                ? PushButton.From(push)
                : new PulldownButton { Name = data.Name, ItemText = data.Text, ItemType = RibbonItemType.PulldownButton };
            _items.Add(item);
            return item;
        }

        public IList<RibbonItem> GetItems() => _items;
    }
}

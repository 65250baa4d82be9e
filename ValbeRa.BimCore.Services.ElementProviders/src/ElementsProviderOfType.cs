/*
 * Wraps a Type fixed at construction as a value provider that, for any Revit document passed in,
 * returns what CollectorUtils.GetElementsOfCategoryClass yields for that type.
 */
using ValbeRa.Common.ValueProviders.Interfaces;
using ValbeRa.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace ValbeRa.BimCore.Services.ElementProviders
{
   public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
   {
      /// <summary>
      /// Stored once by the constructor without a null check and reused unchanged on every Provide
      /// call.
      /// </summary>
      private Type _type;
      public ElementsProviderOfType(Type type)
      {
         _type = type;
      }

      public List<Element> Provide(Document doc)
      {
         return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
      }
   }
}

using Ac.Mui;
using System.Data;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ValbeRa.SmartBrowser.Mui;

/// <summary>
/// A class used for MUI (multilingual user interface).
/// </summary>
public static class SmartBrowserMui
{
	/// <summary>
	/// Gets a localized string based on a message line (ml) code.
	/// </summary>
	/// <param name="mlCode">A ml code for a localized control or message text. The value is searched in
	/// AcLangRes.
	/// Chcek also existence of a resource (std. statement in the constructor)  
	/// string aa = Localization.localizeStorage_.GetString("mlc ...") 
	/// </param>
	/// <param name="defaultValue">A default value (default an empty string).</param>
	/// <returns>The result string.</returns>
	[MethodImpl(MethodImplOptions.NoInlining)] // for proper SkipMethod in stackTrace
	public static string GetString(
		string mlCode,
		string defaultValue = "")
	{
		// This always uses this assembly, whoever the caller is, so the ml code is looked up among
		// resources tied to this assembly.
		return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
	}

	/// <summary>
	/// Gets a localized string based on a message line (ml) code.
	/// </summary>
	/// <param name="name">Name (validation key).</param>
	/// <param name="arguments">The object[] parameter contains zero or more objects to
	/// format.</param>
	/// <returns>The localized string.</returns>
	[MethodImpl(MethodImplOptions.NoInlining)] // for proper SkipMethod in stackTrace
	public static string GetString(
		string name,
		object[] arguments)
	{
		// Resources are looked up from the assembly that calls this method, not from this one.
		// NoInlining keeps this method as its own stack frame; if it were inlined, the caller's
		// caller would be treated as the calling assembly.
		return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
	}

	/// <summary>
	/// Sets localized text of controls in container.
	/// </summary>
	/// <param name="container">The container.</param>
	public static void SetControlsText(Control container)
	{
		Localization.SetControlsText(container);
	}
}


public class SmartBrowserMuiHack
{
}

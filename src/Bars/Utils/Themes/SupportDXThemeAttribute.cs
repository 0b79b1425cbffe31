/*
 * A marker attribute for classes; it declares no members of its own.
 */
using System;
namespace DevExpress.Wpf.Utils.Themes {
	[AttributeUsage(AttributeTargets.Class)]
	public class SupportDXThemeAttribute : Attribute {
	}
}

/*
 * Trims the width this presenter reports in measure, while its content is still measured against
 * the full constraint.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace DevExpress.Wpf.Ribbon {
	/// <summary>
	/// Measures ReduceWidth narrower than its content wants.
	/// </summary>
	public class RibbonPageHeaderContentPresenter : ContentPresenter {
		public double ReduceWidth { get; set; }
		protected override Size MeasureOverride(Size constraint) {
			Size desired = base.MeasureOverride(constraint);
			// Clamped at zero: content wanting 30 with ReduceWidth 40 reports 0, not -10.
			desired.Width = Math.Max(0.0, desired.Width - ReduceWidth);
			return desired;
		}
	}
}

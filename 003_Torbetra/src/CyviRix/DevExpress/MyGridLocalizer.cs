/*
 * Supplies fixed English text for the DevExpress grid's layout-view button hints and group panel
 * prompt. Every other string id falls back to the base localizer's text, which is also printed to
 * the console.
 */
using System;
using DevExpress.XtraGrid.Localization;

namespace CyviRix.DevExpress
{
	/// <summary>
	/// Локализация грида
	/// </summary>
	public class MyGridLocalizer : GridLocalizer
	{
		public override string GetLocalizedString(GridStringId id)
		{
			switch (id)
			{
				case GridStringId.LayoutViewSingleModeBtnHint: return "One card";
				case GridStringId.LayoutViewRowModeBtnHint: return "One Row";
				case GridStringId.LayoutViewColumnModeBtnHint: return "One Column";
				case GridStringId.LayoutViewMultiRowModeBtnHint: return "Multiple Rowss";
				case GridStringId.LayoutViewMultiColumnModeBtnHint: return "Multiple Columns";
				case GridStringId.LayoutViewCarouselModeBtnHint: return "Carousel Mode";
				case GridStringId.LayoutViewPanBtnHint: return "Panning";
				case GridStringId.LayoutViewCustomizeBtnHint: return "Customization";
				case GridStringId.LayoutViewCloseZoomBtnHintClose: return "Restore View";
				case GridStringId.LayoutViewCloseZoomBtnHintZoom: return "Maximize Detail";
				case GridStringId.GridGroupPanelText: return "Drag a column header here to group by that column";
				default:
					string res = base.GetLocalizedString(id);
					// Prints the id and its default text shaped like the case lines above, so each
					// id that reaches the default branch shows up in console output next to the
					// text it received.
					Console.WriteLine("case GridStringId." + id.ToString() + ": return \"" + res + "\"; break;");
					return res;
			}
		}
	}

}

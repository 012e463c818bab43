using System;
using System.Windows.Forms;

namespace Soccer
{
	/// <summary>
	/// DataGrid that may take and lose the focus while it has no data: Mono's DataGrid.OnEnter and
	/// OnLeave edit a ListManager that a grid with no DataSource hasn't got (.NET checks for it).
	/// </summary>
	public class SoccerDataGrid : DataGrid
	{
		protected override void OnEnter(EventArgs e)
		{
			if (ListManager != null)
				base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (ListManager != null)
				base.OnLeave(e);
		}
	}
}

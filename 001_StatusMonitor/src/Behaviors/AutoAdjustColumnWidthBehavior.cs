/*
 * Re-fits every GridView column of the attached ListView to its content whenever one of the list's
 * bindings updates its target.
 */
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Interactivity;

namespace StatusMonitor.Behaviors
{
	public class AutoAdjustColumnWidthBehavior : Behavior<ListView>
	{
		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.TargetUpdated += new System.EventHandler<DataTransferEventArgs>(ListView_TargetUpdated);
		}

		protected override void OnDetaching()
		{
			base.OnDetaching();
			AssociatedObject.TargetUpdated -= new System.EventHandler<DataTransferEventArgs>(ListView_TargetUpdated);
		}

		private void ListView_TargetUpdated(object sender, DataTransferEventArgs e)
		{
			ListView listView = sender as ListView;
			if (listView != null)
			{
				GridView gView = listView.View as GridView;
				if (gView != null)
				{
					foreach (var column in gView.Columns)
					{
						// Refresh column width
						column.Width = 0;
						// NaN means auto width, and assigning it over an existing NaN changes
						// nothing, so the 0 set just before forces a real change and a fresh
						// measure.
						column.Width = double.NaN;
					}
				}
			}
		}
	}
}

/*
 * Adds an IsEnabled attached property that, when set true on a ListView, hooks its preview
 * left-button press so that a click selects the item under the cursor and starts a move drag of
 * it. Clearing the property unhooks the handler, and GetItemIndex maps the click point to an item
 * index by hit testing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace StatusMonitor.Behaviors
{
	public class DragAndDropBehavior
	{
		public static readonly DependencyProperty IsEnabledProperty =
			DependencyProperty.RegisterAttached(
				"IsEnabled",
				typeof(bool),
				typeof(DragAndDropBehavior),
				new UIPropertyMetadata(false, OnIsEnabledChanged));

		public static bool GetIsEnabled(ListView view)
		{
			return (bool)view.GetValue(IsEnabledProperty);
		}

		public static void SetIsEnabled(ListView view, bool value)
		{
			view.SetValue(IsEnabledProperty, value);
		}

		private static void OnIsEnabledChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
		{
			ListView view = depObj as ListView;
			if (view == null) return;
			if (!(e.NewValue is bool)) return;
			if ((bool)e.NewValue)
			{
				view.PreviewMouseLeftButtonDown += OnMouseLeftButtonDown;
			}
			else
			{
				view.PreviewMouseLeftButtonDown -= OnMouseLeftButtonDown;
			}
		}

		private static void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			ListView view = sender as ListView;
			int index = GetItemIndex(view, e.GetPosition(view));
			// A press that misses every item, such as one on a header or on empty space, gives -1
			// and leaves the current selection as it is, so that item is the one dragged.
			if (index != -1)
			{
				view.SelectedIndex = index;
			}

			if (view.SelectedItem is Dcmcmc)
			{
				view.AllowDrop = true;
				var client = (Dcmcmc)view.SelectedItem;
				// DoDragDrop runs until the drop finishes or is cancelled.
				DragDrop.DoDragDrop(view, client, DragDropEffects.Move);
			}
		}

		private static int GetItemIndex(ListView view, Point pos)
		{
			var hitTestResults = VisualTreeHelper.HitTest(view, pos);
			if (hitTestResults == null) return -1;

			var element = hitTestResults.VisualHit as DependencyObject;
			while (element != null)
			{
				if (element is ListViewItem)
					break;
				element = VisualTreeHelper.GetParent(element);
			}

			if (element != null)
			{
				return view.Items.IndexOf(((ListViewItem)element).Content);
			}
			return -1;
		}
	}
}

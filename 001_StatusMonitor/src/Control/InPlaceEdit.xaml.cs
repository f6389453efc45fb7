/*
 * A WPF user control that shows a text value and lets it be edited in place. The IsInEditMode
 * property-change callback drives the work. Entering edit mode saves the current Text. Leaving
 * edit mode puts the saved text back if the edit left Text empty, then raises the bubbling
 * EditFinished routed event. The TextBox handlers wired in XAML only end edit mode: Enter and
 * losing focus keep the typed text, and Escape restores the saved text first. IsEditable gates
 * edit mode through the CLR wrapper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace StatusMonitor.Control {
    public partial class InPlaceEdit : UserControl {
        #region Fields (6)

        /// <summary>
        /// Defaults to true; while false, the IsInEditMode wrapper reports false and ignores
        /// assignments.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable", typeof(bool), typeof(InPlaceEdit), new PropertyMetadata(true));
        /// <summary>
        /// Two-way by default so a binding can both start and end edit mode; bindings call SetValue
        /// directly, so the callback below also runs for changes that bypass the IsEditable check
        /// in the wrapper.
        /// </summary>
        public static readonly DependencyProperty IsInEditModeProperty = DependencyProperty.Register(
            "IsInEditMode", typeof(bool), typeof(InPlaceEdit),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal,
                        new PropertyChangedCallback((d, e) => {
                            if(d is InPlaceEdit) {
                                InPlaceEdit tb = (InPlaceEdit)d;

                                // A bool property only raises the callback on a real change, so
                                // these two branches cover both transitions; e.g. Text "Server A"
                                // cleared to "" and then committed ends up as "Server A" again.
                                if(((bool)e.OldValue == false) &&
                                   ((bool)e.NewValue == true)) {
                                    // we are going into edit mode
                                    tb.oldText = tb.Text;
                                } else if(((bool)e.OldValue == true) &&
                                          ((bool)e.NewValue == false)) {
                                    // we are stopping edit mode
                                    if(string.IsNullOrEmpty(tb.Text))
                                        tb.Text = tb.oldText;

                                    // Raised after the empty-text restore, so EditFinished
                                    // handlers see the final Text.
                                    tb.RaiseEvent(new RoutedEventArgs(InPlaceEdit.EditFinishedEvent));
                                }
                            }
                        })));
        /// <summary>
        /// Bubble routing lets a containing element handle EditFinished from any InPlaceEdit inside
        /// it.
        /// </summary>
        public static readonly RoutedEvent EditFinishedEvent = EventManager.RegisterRoutedEvent(
            "EditFinished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(InPlaceEdit));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(InPlaceEdit),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
        #endregion Fields

        #region Variables (1)

        /// <summary>
        /// Snapshot taken when edit mode starts; read back by Escape and by the empty-text rule.
        /// </summary>
        string oldText;

        #endregion Variables

        #region Constructors (1)

        public InPlaceEdit() {
            this.InitializeComponent();
            // Focusable lets the control itself take keyboard focus; a null FocusVisualStyle hides
            // the focus rectangle.
            this.Focusable = true;
            this.FocusVisualStyle = null;
        }

        #endregion Constructors

        #region Properties (3)

        public bool IsEditable {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public bool IsInEditMode {
            // Returns false whenever IsEditable is false, even if the stored value is true.
            get { return this.IsEditable && (bool)GetValue(IsInEditModeProperty); }
            set {
                // Assignments made while not editable are dropped silently, so the edit-mode
                // callback never runs from this setter.
                if(this.IsEditable) {
                    SetValue(IsInEditModeProperty, value);
                }
            }
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        #endregion Properties

        #region Events (1, 2)

        public event RoutedEventHandler EditFinished {
            add { AddHandler(EditFinishedEvent, value); }
            remove { RemoveHandler(EditFinishedEvent, value); }
        }

        /// <summary>
        /// Escape restores oldText before leaving edit mode, so EditFinished is raised with the
        /// text as it was before editing.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e) {
            // Enter ends edit mode and keeps the typed text; Handled stops the key from being
            // processed further.
            if(e.Key == Key.Enter) {
                this.IsInEditMode = false;
                e.Handled = true;
            } else if(e.Key == Key.Escape) {
                this.Text = oldText;
                this.IsInEditMode = false;
                e.Handled = true;
            }
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e) {
            // Focusing and selecting all on load means the first keystroke replaces the whole
            // value.
            TextBox txtbox = sender as TextBox;
            txtbox.Focus();
            txtbox.SelectAll();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e) {
            // Losing focus commits like Enter rather than reverting like Escape.
            IsInEditMode = false;
        }
        #endregion Events

    }
}

/*
 * Drives a four-page wizard. It builds the page view models once, tracks the current page, and
 * exposes Previous, Next and Cancel commands whose enabled state comes from the current page's
 * CanMovePrev, CanMoveNext and CanCancel. Changing the page notifies bindings and makes all three
 * commands re-query. Next on the last page and Cancel both raise RequestClose instead of
 * navigating.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BralaRa.ViewModel
{
    public class MainViewModel
        : NotificationObject
    {
        #region Constructors
        /// <summary>
        /// Pages must exist before Pages[0] is read, and the wizard always starts on the first
        /// page.
        /// </summary>
        public MainViewModel()
        {
            CreatePages();
            CurrentPage = Pages[0];
        }
        #endregion // Constructors

        #region Pages
        /// <summary>
        /// The setter is public, but the typed accessors below rely on the order built in
        /// CreatePages.
        /// </summary>
        public ReadOnlyCollection<PageViewModelBase> Pages
        {
            get;
            set;
        }

        public Page1ViewModel Page1
        {
            get { return Pages[0] as Page1ViewModel; }
        }
        public Page2ViewModel Page2
        {
            get { return Pages[1] as Page2ViewModel; }
        }
        /// <summary>
        /// Page4ViewModel sits at index 2 and Page3ViewModel at index 3, so Page3 is the last page.
        /// Each accessor returns null if its slot holds another type.
        /// </summary>
        public Page4ViewModel Page4
        {
            get { return Pages[2] as Page4ViewModel; }
        }
        public Page3ViewModel Page3
        {
            get { return Pages[3] as Page3ViewModel; }
        }
        #endregion // Pages

        #region CurrentPage
        private PageViewModelBase _currentPage;
        public PageViewModelBase CurrentPage
        {
            get { return _currentPage; }
            // Every page change makes the three commands raise CanExecuteChanged, so buttons
            // re-read the new page's flags.
            private set
            {
                _currentPage = value;
                RaisePropertyChanged("CurrentPage");

                MovePreviousCommand.RaiseCanExecuteChanged();
                MoveNextCommand.RaiseCanExecuteChanged();
                CancelCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Recomputed with IndexOf on each use; it gives -1 if CurrentPage is not in Pages.
        /// </summary>
        private int CurrentPageIndex
        {
            get { return Pages.IndexOf(CurrentPage); }
        }
        #endregion // CurrentPage

        #region MovePreviousCommand
        private DelegateCommand _movePreviousCommand;
        public DelegateCommand MovePreviousCommand
        {
            get
            {
                if (_movePreviousCommand == null)
                {
                    _movePreviousCommand = new DelegateCommand(
                        delegate(object parameter)
                        {
                            CurrentPage = Pages[CurrentPageIndex - 1];
                        },
                        delegate(object parameter)
                        {
                            // Previous is off on the first page whatever that page's own flag
                            // says.
                            return (CurrentPageIndex > 0) && CurrentPage.CanMovePrev;
                        }
                    );
                }

                return _movePreviousCommand;
            }
        }
        #endregion // MovePreviousCommand

        #region MoveNextCommand
        private DelegateCommand _moveNextCommand;
        public DelegateCommand MoveNextCommand
        {
            get
            {
                if (_moveNextCommand == null)
                {
                    _moveNextCommand = new DelegateCommand(
                        delegate(object parameter)
                        {
                            // On the last page (index 3), Next closes the wizard through
                            // RequestClose.
                            if (CurrentPageIndex < (Pages.Count - 1))
                            {
                                CurrentPage = Pages[CurrentPageIndex + 1];
                            }
                            else
                            {
                                OnRequestClose();
                            }
                        },
                        delegate(object parameter)
                        {
                            return CurrentPage.CanMoveNext;
                        }
                    );
                }

                return _moveNextCommand;
            }
        }
        #endregion // MoveNextCommand

        #region CancelCommand
        private DelegateCommand _cancelCommand;
        public DelegateCommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new DelegateCommand(
                        delegate(object parameter)
                        {
                            OnRequestClose();
                        },
                        delegate(object parameter)
                        {
                            return CurrentPage.CanCancel;
                        }
                    );
                }

                return _cancelCommand;
            }
        }
        #endregion // CancelCommand

        #region RequestClose [event]
        public event EventHandler RequestClose;
        #endregion // RequestClose [event]

        private void CreatePages()
        {
            var allPages = new List<PageViewModelBase>();

            // Add available pages
            var page1 = new Page1ViewModel(this);
            // The order of the Add calls, not the variable names, fixes the page sequence: Page1,
            // Page2, Page4, Page3.
            var page2 = new Page2ViewModel(this);
            var page4 = new Page4ViewModel(this);
            var page3 = new Page3ViewModel(this);
            allPages.Add(page1);
            allPages.Add(page2);
            allPages.Add(page4);
            allPages.Add(page3);

            Pages = new ReadOnlyCollection<PageViewModelBase>(allPages);
        }

        /// <summary>
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void OnRequestClose()
        {
            if (RequestClose != null)
            {
                RequestClose(this, EventArgs.Empty);
            }
        }
    }
}

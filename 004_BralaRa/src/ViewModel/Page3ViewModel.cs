/*
 * Wizard page that shows a description and progress while work runs, then offers only a Close
 * button. Back and Cancel stay disabled throughout, while the Close button and closing the window
 * are both gated by Finished.
 */
using BralaRa.Properties;
using System;
using System.Windows;

namespace BralaRa.ViewModel
{
   public class Page3ViewModel : PageViewModelBase
   {
       private MainViewModel main;

        public Page3ViewModel(MainViewModel main_)
        {
            main = main_;
        }

        public override string DisplayName
        {
            get { return Resources.Page3_Title; }
        }

        public override string CaptionNext
        {
            get { return Resources.Label_ButtonClose; }
        }

        public override bool CanMovePrev
        {
            get { return false; }
        }

        public override bool CanMoveNext
        {
            get { return Finished; }
        }

        public override bool CanCancel
        {
            get { return false; }
        }

        public override bool PreventClose
        {
            // The window can be closed only once Finished is true, which is the same condition
            // that enables the Close button.
            get { return !Finished; }
        }

        #region Description

        private string _description;

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged("Description");
            }
        }
 
        #endregion

        #region Progress

        private int _progress;

        public int Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
                RaisePropertyChanged("Progress");
            }
        }

        #endregion

        #region Finished

        private bool _finished;

        public bool Finished
        {
            get { return _finished; }
            set
            {
                _finished = value;
                // Unlike Description and Progress, no PropertyChanged is raised here; instead the
                // main view model's Next command is asked to re-evaluate its CanExecute, since
                // Finished drives CanMoveNext.
                main.MoveNextCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion
    }
}

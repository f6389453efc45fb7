/*
 * Models a node in a tree of groups, each holding a list of child groups and a reference to its
 * parent, with a tri-state check box value. Setting IsChecked pushes a true or false value down to
 * every descendant. It then walks up the Parent chain, and each parent recomputes its own state
 * from its children: all equal gives that value, any difference gives null. The recursion ends
 * because a node whose value doesn't change returns early. TotalTargetNumber also keeps a display
 * string built from a resource label in step with it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace StatusMonitor
{
    /// <summary>
    /// グループ情報
    /// </summary>
    public class Group : INotifyPropertyChanged
    {
        #region "プロパティ定義"
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; OnPropertyChanged("ID"); }
        }
        private int _ID;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged("Name"); }
        }
        private string _Name;
        /// <summary>
        /// 検索用
        /// </summary>
        public string KeyName
        {
            get { return _KeyName; }
            set { _KeyName = value; OnPropertyChanged("KeyName"); }
        }
        private string _KeyName;
        /// <summary>
        /// 直下配置のターゲット数
        /// </summary>
        public int TargetNumber
        {
            get { return _TargetNumber; }
            set { _TargetNumber = value; OnPropertyChanged("TargetNumber"); }
        }
        private int _TargetNumber;
        /// <summary>
        /// 総ターゲット数
        /// </summary>
        public int TotalTargetNumber
        {
            get { return _TotalTargetNumber; }
            set
            {
                _TotalTargetNumber = value;
                // The display string is rebuilt on every assignment: the resource label followed
                // by the number, so assigning 12 gives the label with "12" appended. Its own
                // notification fires before the one for TotalTargetNumber.
                TotalTargetNumberString = Properties.Resources.TextLabel_TargetNumber + _TotalTargetNumber.ToString();
                OnPropertyChanged("TotalTargetNumber");
            }
        }
        private int _TotalTargetNumber;
        /// <summary>
        /// 総ターゲット数文字列
        /// </summary>
        public string TotalTargetNumberString
        {
            get { return _TotalTargetNumberString; }
            set { _TotalTargetNumberString = value; OnPropertyChanged("TotalTargetNumberString"); }
        }
        private string _TotalTargetNumberString;
        /// <summary>
        /// Children
        /// </summary>
        public ObservableCollection<Group> Children
        {
            get { return _Children; }
            // Replacing the collection does not set Parent on the new children, so upward check
            // propagation from them needs Parent assigned separately.
            set { _Children = value; OnPropertyChanged("Children"); }
        }
        private ObservableCollection<Group> _Children;
        /// <summary>
        /// Parent
        /// </summary>
        public Group Parent
        {
            get { return _Parent; }
            // This class never fills Parent or ParentID itself, and nothing keeps them consistent
            // with each other or with Children. Upward propagation in SetIsChecked follows only
            // Parent.
            set { _Parent = value; OnPropertyChanged("Parent"); }
        }
        private Group _Parent;
        /// <summary>
        /// ParentID
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; OnPropertyChanged("ParentID"); }
        }
        private int _ParentID;
        /// <summary>
        /// IsServer(グループがサーバかどうか)
        /// </summary>
        public bool IsServer
        {
            get { return _IsServer; }
            set { _IsServer = value; OnPropertyChanged("IsServer"); }
        }
        private bool _IsServer;
        /// <summary>
        /// IsChecked
        /// </summary>
        public bool? IsChecked
        {
            get { return _IsChecked; }
            // The public setter always propagates both down to children and up to the parent.
            // Callers that need only one direction call SetIsChecked directly.
            set { SetIsChecked(value, true, true); }
        }
        private bool? _IsChecked;
        /// <summary>
        /// IsExpanded
        /// </summary>
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set { _IsExpanded = value; OnPropertyChanged("IsExpanded"); }
        }
        private bool _IsExpanded;
        #endregion

        #region イベントハンドララッパー
        /// <summary>
        /// プロパティ変更イベントハンドラ
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Group()
        {
            // Childrenオブジェクト構築
            _Children = new ObservableCollection<Group>();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// チェック状態を設定し、指定に応じて子と親へ反映する
        /// </summary>
        /// <param name="value"></param>
        /// <param name="updateChildren"></param>
        /// <param name="updateParent"></param>
        public void SetIsChecked(bool? value, bool updateChildren, bool updateParent)
        {
            // Returning when nothing changed is what stops the recursion. It also suppresses a
            // redundant notification.
            if (value == _IsChecked)
                return;

            _IsChecked = value;

            // A null (indeterminate) value is never pushed down, so the children keep their mixed
            // states.
            if (updateChildren && _IsChecked.HasValue)
            {
                for (int i = 0; i < this.Children.Count; i++)
                {
                    Group child = this.Children[i];
                    // Children get updateParent false so that none of them re-verifies this node
                    // halfway through the loop. They do get updateChildren true, so the value
                    // reaches every descendant.
                    child.SetIsChecked(_IsChecked, true, false);
                }
            }

            // The upward check runs only after all children are updated, so the parent sees their
            // final states.
            if (updateParent && _Parent != null)
                _Parent.VerifyCheckState();

            // The notification is raised last, so descendants and ancestors have already notified
            // by the time this node does.
            OnPropertyChanged("IsChecked");
        }

        /// <summary>
        /// 親のチェック状態を検証する
        /// </summary>
        public void VerifyCheckState()
        {
            // With no children the loop never runs and state stays null, so calling this on a leaf
            // makes it indeterminate. For example, children true, true give true; true, false give
            // null, found at index 1; null, null give null.
            bool? state = null;	// 一時的な状態
            for (int i = 0; i < this.Children.Count; i++)
            {
                bool? current = this.Children[i].IsChecked;
                if (i == 0)
                    state = current;
                else if (state != current)
                {
                    state = null;
                    break;
                }
            }
            // updateChildren is false so the computed state is not pushed back down over the
            // children it came from. updateParent is true so the recomputation continues toward
            // the root, stopping at the first ancestor whose value is unchanged.
            this.SetIsChecked(state, false, true);
        }
        #endregion

        #region プロパティ変更イベント･ハンドラ
        /// <summary>
        /// Takes prebuilt event args. Like the string overload, it does nothing without
        /// subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}

/*
 * Holds the monitored target list and the tri-state value of a select-all control, raising
 * PropertyChanged so bound views update. Assigning CheckedNumber recounts the IsCheck flags across
 * TargetInfoList and derives AllChecked from that count, so TargetInfoList must be set before
 * CheckedNumber is assigned.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;


namespace StatusMonitor
{
	/// <summary>
	/// チェック状態を格納するクラス
	/// </summary>
	public class CheckStates : INotifyPropertyChanged
	{
		private int _CheckedNumber;
		/// <summary>
		/// チェックされた数
		/// </summary>
		public int CheckedNumber
		{
			get
			{
				return _CheckedNumber;
			}
			set
			{
				_CheckedNumber = value;
				OnPropertyChanged("CheckedNumber");

				// The stored number is not used for this; AllChecked comes from a fresh count.
				// With 3 targets, 3 checked gives true, 2 gives null (mixed) and 0 gives false; an
				// empty list gives true because 0 equals Count.
				int count = 0;
				foreach (TargetInfo item in _TargetInfoList) 
				{
					if(item.IsCheck) { count++; }
				}

				// AllCheckedの値を変更
				if (count == _TargetInfoList.Count) { _AllChecked = true; }
				else if (0 < count && count < _TargetInfoList.Count) { _AllChecked = null; }
				else if (count == 0) { _AllChecked = false; }
				OnPropertyChanged("AllChecked");
			}
		}
		private bool? _AllChecked;
		/// <summary>
		/// 全選択ボタンの状態
		/// </summary>
		public bool? AllChecked
		{
			get
			{
				return _AllChecked;
			}
			set
			{
				// Setting this directly changes no target's IsCheck and does not touch
				// CheckedNumber.
				_AllChecked = value;
				OnPropertyChanged("AllChecked");
			}
		}
		private ObservableCollection<TargetInfo> _TargetInfoList;
		public ObservableCollection<TargetInfo> TargetInfoList
		{
			get
			{
				return _TargetInfoList;
			}
			set
			{
				_TargetInfoList = value;
				OnPropertyChanged("TargetInfoList");
			}
		}
		
		#region プロパティが変更されたときに発生するイベントの定義
		/// <summary>
		/// プロパティが変更するときに発生する。
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		/// <summary>
		/// INotifyPropertyChangedインターフェイスを使用するオブジェクトで、
		/// プロパティが変更されたときに発生するイベントを発生させます。
		/// </summary>
		/// <param name="e">イベントのデータ</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// PropertyChangedハンドラの呼び出し（分かり易くしている）
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, e);
			}
		}

		/// <summary>
		/// INotifyPropertyChangedインターフェイスを使用するオブジェクトで、
		/// プロパティが変更されたときに発生するイベントを発生させます。
		/// </summary>
		/// <param name="name">プロパティの名称</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// PropertyChangedハンドラの呼び出し
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

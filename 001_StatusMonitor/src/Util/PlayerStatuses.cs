namespace StatusMonitor.Util {
  /// <summary>
  /// State and URL of one content entry of a player.
  /// </summary>
  internal class PlayerState {
    public string status;
    public string url;
  }

  /// <summary>
  /// The content entries of one status report, collected per player kind. Each kind has a fixed
  /// number of slots and a counter that is the index of its next free slot. state and url hold
  /// the entry being routed.
  /// </summary>
  internal class PlayerStatuses {
    public const int SLOTS = 16;

    public string state = string.Empty;
    public string url = string.Empty;

    public PlayerState[] videoPlayerState = new PlayerState[SLOTS];
    public PlayerState[] audioPlayerState = new PlayerState[SLOTS];
    public PlayerState[] htmlPlayerState = new PlayerState[SLOTS];
    public PlayerState[] flashPlayerState = new PlayerState[SLOTS];
    public PlayerState[] stillPlayerState = new PlayerState[SLOTS];
    public PlayerState[] QtPlayerState = new PlayerState[SLOTS];
    public PlayerState[] TickerPlayerState = new PlayerState[SLOTS];

    public int video_counter;
    public int audio_counter;
    public int html_counter;
    public int flash_counter;
    public int still_counter;
    public int qt_counter;
    public int ticker_counter;
  }
}

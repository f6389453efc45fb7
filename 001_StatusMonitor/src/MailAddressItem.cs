namespace StatusMonitor
{
    /// <summary>
    /// A mail recipient of the monitoring's mail notification.
    /// </summary>
    public class MailAddressItem
    {
        public bool Enabled { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public string Description { get; set; }
    }
}

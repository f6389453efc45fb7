/*
 * Dialog for adding or editing one mail notification recipient. Passing an existing item switches
 * it to edit mode: the fields bind to a copy, and OK sends a PUT keyed by the original address.
 * Otherwise OK rejects addresses already in RecipientAddressList and sends a POST. Both requests
 * show the busy indicator until they finish, then pass the exception and status code on to
 * DelegateThreadComplete. The caller has to set DelegateThreadComplete, and RecipientAddressList
 * as well when adding.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelroLio.HttpAccessor;
using SELREVIO.version_1_1.control.monitoring;
using StatusMonitor.Properties;


namespace StatusMonitor.Dialog
{
    /// <summary>
    /// MailRecipientWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MailRecipientWindow : Window
    {
        /// <summary>
        /// Set only when an existing item is passed in; it chooses PUT over POST and picks the
        /// window title.
        /// </summary>
        private bool isEditMode = false;

        private MailAddressItem mailAddressItem;
        public MailAddressItem Recipient
        {
            get { return this.mailAddressItem; }
            private set { this.mailAddressItem = value; }
        }

        /// <summary>
        /// The item as passed in, kept so that its address still identifies the record even after
        /// the user edits the address field.
        /// </summary>
        private MailAddressItem prevItem = null;

        private TerminateConnectionDelegate _DelegateThreadComplete;
        /// <summary>
        /// Callers can set it but not read it. Each request's completion handler invokes it after
        /// clearing the busy indicator.
        /// </summary>
        public TerminateConnectionDelegate DelegateThreadComplete
        {
            private get { return this._DelegateThreadComplete; }

            set { this._DelegateThreadComplete = value; }
        }

        private ApiConnectInfo connectInfo;

        public List<string> RecipientAddressList{ get; set; }

        public MailRecipientWindow(ApiConnectInfo connectInfo, MailAddressItem item = null )
        {
            this.connectInfo = connectInfo;

            if (item != null)
            {
                this.prevItem = item;
                // Edits go to this copy, so the caller's item stays unchanged if the dialog is
                // cancelled.
                this.mailAddressItem = new MailAddressItem()
                {
                    Enabled = item.Enabled,
                    Title = item.Title,
                    Address = item.Address,
                    Description = item.Description
                };
                this.isEditMode = true;
            }
            else
            {
                this.mailAddressItem = new MailAddressItem();
            }

            if (this.isEditMode)
            {
                this.Title = Properties.Resources.TitleLabel_EditRecipient;
            }
            else
            {
                this.Title = Properties.Resources.TitleLabel_AddRecipient;
            }

            // Fields in the markup bind to this copy or to the new empty item.
            this.DataContext = this.mailAddressItem;

            InitializeComponent();
        }

        /// <summary>
        /// OK never sets DialogResult here; only Cancel closes the dialog with a result.
        /// </summary>
        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            if ( this.isEditMode )
            {
                // Enabled is sent as the string "true" or "false", and each text field is wrapped
                // in its own element type.
                PutItemEx<recipient_t> wkMailRecipientPut = new PutItemEx<recipient_t>()
                {
                    ConnectInfo = this.connectInfo,
                    Logger = App.logger,
                    RequestPath = "control/monitoring/mail_notification/recipients/recipient/",
                    PutDataEx = new recipient_t()
                            {
                                enabled = this.mailAddressItem.Enabled ? "true" : "false",
                                caption = new caption_t() { text = this.mailAddressItem.Title },
                                address = new address_t() { text = this.mailAddressItem.Address },
                                description = new description_t() { text = this.mailAddressItem.Description }
                            }
                };
                // The query carries the original address rather than the edited one.
                wkMailRecipientPut.Queries.Add("address", this.prevItem.Address);
                wkMailRecipientPut.DelegateThreadComplete = (ex, statusCode) =>
                {
                    this.busyIndicator.IsBusy = false;
                    this.DelegateThreadComplete(ex, statusCode);
                };

                this.busyIndicator.IsBusy = true;
                wkMailRecipientPut.Run();
            }
            else
            {
                // Exact string match against the addresses the caller supplied, so an address that
                // differs only in letter case is not caught.
                if (this.RecipientAddressList.Contains(this.mailAddressItem.Address))
                {
                    MessageBox.Show(Properties.Resources.ErrMsg_AlreadyExistAddress);
                    return;
                }

                // Added before the request runs, so it stays in the list whatever the outcome.
                this.RecipientAddressList.Add(this.mailAddressItem.Address);

                PostItemEx<recipient_t> wkMailRecipientPost = new PostItemEx<recipient_t>()
                {
                        ConnectInfo = this.connectInfo,
                        Logger = App.logger,
                        RequestPath = 
                        "control/monitoring/mail_notification/recipients/recipient/",
                        PostDataEx = new recipient_t()
                        {
                            enabled = this.mailAddressItem.Enabled ? "true" : "false",
                            caption = new caption_t() { text = this.mailAddressItem.Title },
                            address = new address_t() { text = this.mailAddressItem.Address },
                            description = new description_t() { text = this.mailAddressItem.Description }
                        }
                    };
                wkMailRecipientPost.DelegateThreadComplete = (ex, statusCode) =>
                {
                    this.busyIndicator.IsBusy = false;
                    this.DelegateThreadComplete(ex, statusCode);
                };
                this.busyIndicator.IsBusy = true;
                wkMailRecipientPost.Run();
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

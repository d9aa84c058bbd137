/*
 * Shows a modal dialog where the user picks a local or remote ISOBUS connection and can type a
 * partner ID and host address. Each button records the choice in IsRemoteConnection, raises its
 * own event and then sets DialogResult to OK, which closes the dialog. The caller reads PartnerId,
 * HostAddress and IsRemoteConnection afterwards. Caption texts come from the shared
 * ResourceManager singleton and are set again by SetCulture.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using FensaLio.UI.Controls;

namespace FensaLio.UI.Dialogs
{
    using ResourceManager = FensaLio.ResourceManager.ResourceManager;

    public partial class ConnectDialog : Form
    {
        public event EventHandler IsobusLocalClicked;
        public event EventHandler IsobusRemoteClicked;

        public string Explanation
        {
            get { return lblExplanation.Text; }
            set { lblExplanation.SetControlText( value ); }
        }

        public bool IsRemoteConnection { get; private set; }

        public string PartnerId
        {
            get { return tboPartnerId.Text; }
            set { tboPartnerId.SetControlText( value ); }
        }

        public string HostAddress
        {
            get { return tboHostAddress.Text; }
            set { tboHostAddress.SetControlText( value ); }
        }

		public ConnectDialog()
        {
            IsRemoteConnection = false;

            InitializeComponent();
            // This has to run after InitializeComponent, because that is where the buttons and
            // label it writes to are created.
            InitializeCulture();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The cursor goes to the partner ID box only once the form is visible, so the user can
            // type straight away.
            tboPartnerId.Focus();
        }

        public void SetCulture(CultureInfo culture)
        {
            // This changes the culture on the shared singleton, so every other user of
            // ResourceManager.Instance sees it too.
            if (!Equals(ResourceManager.Instance.Culture, culture))
            {
                ResourceManager.Instance.Culture = culture;
            }
            InitializeCulture();
        }

        private void InitializeCulture()
        {
            Text = ResourceManager.Instance.GetString( "Connect_To" );
            btnIsobusLocal.Text = ResourceManager.Instance.GetString( "ISOBUS_Local" );
            btnIsobusRemote.Text = ResourceManager.Instance.GetString( "ISOBUS_Remote" );
            // This overwrites any text set earlier through Explanation, so calling SetCulture
            // brings back the resource text.
            lblExplanation.Text = ResourceManager.Instance.GetString( "Connect_Explanation" );
        }

        private void btnIsobusLocal_Click(object sender, EventArgs e)
        {
            IsRemoteConnection = false;

            var handler = IsobusLocalClicked;
            // Subscribers run while the dialog is still open, and IsRemoteConnection already holds
            // the new value when they do.
            if( handler != null ) handler( this, e );

            DialogResult = DialogResult.OK;
        }

        private void btnIsobusRemote_Click(object sender, EventArgs e)
        {
            IsRemoteConnection = true;

            var handler = IsobusRemoteClicked;
            if( handler != null ) handler( this, e );

            DialogResult = DialogResult.OK;
        }
    }
}

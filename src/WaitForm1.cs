using DevExpress.XtraWaitForm;

namespace Cause.AddressSelection.PresentationLayer
{
    /// <summary>
    /// The wait form that the control's SplashScreenManager shows: a caption, a description and a
    /// moving bar.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}

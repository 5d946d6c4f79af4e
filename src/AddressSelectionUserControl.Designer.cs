namespace Cause.AddressSelection.PresentationLayer
{
    partial class AddressSelectionUserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

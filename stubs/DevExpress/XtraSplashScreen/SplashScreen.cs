// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraSplashScreen.SplashScreenManager and the DevExpress.XtraWaitForm wait-form base and progress panel.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows an instance of the wait-form type, non-modal, centred on the parent form.
    /// CloseWaitForm hides it after ClosingDelay ms (IsSplashFormVisible is false at once).</summary>
    public class SplashScreenManager
    {
        readonly Form parentForm;
        readonly Type formType;
        Form form;
        Timer closeTimer;
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm; formType = waitFormType;
        }
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible { get; private set; }

        public void ShowWaitForm()
        {
            closeTimer?.Stop();
            if (form == null || form.IsDisposed)
            {
                form = (Form)Activator.CreateInstance(formType);
                form.StartPosition = FormStartPosition.Manual;
                form.ShowInTaskbar = false;
                var area = parentForm != null && parentForm.Visible ? parentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
                form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
                if (parentForm != null && parentForm.Visible) form.Show(parentForm); else form.Show();
            }
            IsSplashFormVisible = true;
            form.Refresh();
        }
        public void SetWaitFormCaption(string caption) { (form as WaitForm)?.SetCaption(caption); form?.Refresh(); }
        public void SetWaitFormDescription(string description) { (form as WaitForm)?.SetDescription(description); form?.Refresh(); }

        public void CloseWaitForm()
        {
            if (!IsSplashFormVisible) return;
            IsSplashFormVisible = false;
            if (ClosingDelay <= 0) { CloseNow(); return; }
            if (closeTimer == null) { closeTimer = new Timer(); closeTimer.Tick += (s, e) => CloseNow(); }
            closeTimer.Interval = ClosingDelay;
            closeTimer.Start();
        }
        void CloseNow()
        {
            closeTimer?.Stop();
            if (IsSplashFormVisible || form == null) return;
            form.Close(); form.Dispose(); form = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of wait forms: SplashScreenManager calls SetCaption/SetDescription (override them).</summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle; ControlBox = false; ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual; TopMost = true;
        }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }

    /// <summary>Shows a caption, a description and a moving marquee bar.</summary>
    public class ProgressPanel : Control
    {
        string caption = "", description = "";
        int phase;
        readonly Timer timer = new Timer { Interval = 80 };
        public ProgressPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            timer.Tick += (s, e) => { phase = (phase + 4) % 100; Invalidate(); };
        }
        public string Caption { get => caption; set { caption = value ?? ""; Refresh(); } }
        public string Description { get => description; set { description = value ?? ""; Refresh(); } }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); timer.Enabled = Visible; }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics; int h = Height / 3;
            var capFont = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : new Font(Font, FontStyle.Bold);
            var descFont = AppearanceDescription.Options.UseFont ? AppearanceDescription.Font : Font;
            TextRenderer.DrawText(g, caption, capFont, new Rectangle(0, 0, Width, h), ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, description, descFont, new Rectangle(0, h, Width, h), ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            var bar = new Rectangle(0, 2 * h + h / 3, Width - 1, h / 3);
            g.DrawRectangle(SystemPens.ControlDark, bar);
            int w = bar.Width / 4, x = bar.Left + (bar.Width + w) * phase / 100 - w;
            g.FillRectangle(SystemBrushes.Highlight, Rectangle.Intersect(bar, new Rectangle(x, bar.Top, w, bar.Height)));
        }
    }
}

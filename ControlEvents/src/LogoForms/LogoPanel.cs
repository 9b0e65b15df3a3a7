/*
 * Builds a 42 by 42 panel, clipped to an octagon, with a picture box centred inside it.
 * InitializeComponent must run first, because it creates the picture and loads its image, and the
 * constructor then cuts the region and centres the picture by its final size. LogoVisible keeps
 * its own flag in step with the picture's visibility.
 */
namespace LogoForms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;

    internal class LogoPanel : Control
    {
        private bool _LogoVisible = true;
        private PictureBox pic;

        public LogoPanel()
        {
            this.InitializeComponent();
            GraphicsPath gp = new GraphicsPath();
            try
            {
                // Each segment joins the end of the previous one, so four lines form an octagon
                // over the 42 by 42 client area with 6-pixel corners cut.
                gp.AddLine(0, 6, 6, 0);
                gp.AddLine(35, 0, 41, 6);
                gp.AddLine(41, 35, 35, 41);
                gp.AddLine(6, 41, 0, 35);
                // The region limits drawing and mouse hits to the octagon, and the path is
                // disposed once the region is built.
                base.Region = new Region(gp);
            }
            finally
            {
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
            // AutoSize takes the picture size from its image; a 24-pixel image gives (42 - 24) / 2
            // = 9.
            this.pic.Left = (this.Width - this.pic.Width) / 2;
            this.pic.Top = (base.Height - this.pic.Height) / 2;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(LogoPanel));
            this.pic = new PictureBox();
            ((ISupportInitialize) this.pic).BeginInit();
            this.SuspendLayout();
            this.pic.Image = (Image) manager.GetObject((string) ResourceLookup.HiddenStrings.Get(610));
            this.pic.Location = new Point(9, 9);
            this.pic.Name = "pic";
            this.pic.Size = new Size(24, 24);
            this.pic.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.BackColor = Color.FromArgb(255, 255, 0);
            this.BackgroundImage = (Image) manager.GetObject("pic.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(42, 42);
            base.Controls.Add(this.pic);
            ((ISupportInitialize) this.pic).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public bool LogoVisible
        {
            get
            {
                return this._LogoVisible;
            }
            set
            {
                this._LogoVisible = value;
                this.pic.Visible = value;
            }
        }

        /// <summary>
        /// This is the size AutoSize gave the picture from its image, so it can differ from the 24
        /// by 24 set in InitializeComponent.
        /// </summary>
        public Size LogoSize
        {
            get
            {
                return this.pic.Size;
            }
        }

        public Rectangle LogoBounds
        {
            get
            {
                return this.pic.Bounds;
            }
        }
    }
}

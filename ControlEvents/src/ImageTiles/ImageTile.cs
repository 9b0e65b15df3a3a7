/*
 * Builds a control whose background image is loaded from the resources tied to the ImageTile type
 * when the control is constructed.
 */
namespace ImageTiles
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Fixed 29 by 29 tile; the image is drawn unscaled from the top-left.
    /// </summary>
    internal class ImageTile : Control
    {
        public ImageTile()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ImageTile));
            this.SuspendLayout();
            this.BackgroundImage = (Image) manager.GetObject("pic.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(29, 29);
            this.ResumeLayout(false);
        }
    }
}

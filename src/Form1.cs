/*
 * Lets the user pick a picture and saves it as square PNG copies, 28, 56 and 112 pixels wide, in
 * the same folder as the original. Each copy is also shown in its own preview box. openFile loads
 * the chosen file into the large preview and stores its path and folder in fields. emotify reads
 * those fields, so nothing is written until a picture has been opened. Each preview box owns its
 * bitmap, and the old one is disposed before a new one replaces it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace emotify {
    public partial class Form1 : Form {
        private string fileName;
        private string destinationdir;

        /// <summary>
        /// Each size yields one output file. Each size also needs a matching case in emotify's
        /// switch; otherwise emotify stops after saving that size.
        /// </summary>
        private int[] eSizes = new int[] { 28, 56, 112 };

        public Form1() {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing until openFile has set fileName.
        /// </summary>
        private void emotify() {
            if (fileName == null)
                return;

            // The source is read from disk again here rather than taken from the preview box.
            using (Image img = Image.FromFile(fileName)) {
                foreach (var size in eSizes) {
                    // For example, a source at C:\pics\cat.jpg gives C:\pics\cat-28x28.png, then
                    // cat-56x56.png and cat-112x112.png.
                    string destFile = Path.Combine(destinationdir,
                        Path.GetFileNameWithoutExtension(fileName) + "-" +
                        size + "x" + size + ".png");

                    PictureBox pb = null;

                    using (Bitmap bm = new Bitmap(size, size)) {
                        using (Graphics gr = Graphics.FromImage(bm)) {
                            gr.SmoothingMode = SmoothingMode.AntiAlias;
                            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            // The whole source is drawn into the square, so a picture that is not
                            // square gets stretched, not cropped.
                            gr.DrawImage(img, 0, 0, bm.Width, bm.Height);
                            bm.Save(destFile, ImageFormat.Png);

                            switch (size) {
                                case 28:
                                    pb = pictureBox_28;
                                    break;
                                case 56:
                                    pb = pictureBox_56;
                                    break;
                                case 112:
                                    pb = pictureBox_112;
                                    break;
                                default:
                                    break;
                            }
                            // Returns from the whole method, so any later sizes in eSizes are
                            // skipped.
                            if (pb == null)
                                return;

                            // A copy is shown because bm is disposed when its using block ends;
                            // the copy shown by an earlier run is released.
                            if (pb.Image != null)
                                pb.Image.Dispose();
                            pb.Image = new Bitmap(bm);
                        }
                    }
                }
            }
        }

        private void openFile() {
            OpenFileDialog ofd = new OpenFileDialog();

            // If the dialog is cancelled, the current file and previews stay as they are.
            if (ofd.ShowDialog() == DialogResult.OK) {
                Image img;
                try {
                    img = Image.FromFile(ofd.FileName);
                } catch (Exception ex) when (ex is OutOfMemoryException || ex is ArgumentException) {
                    // Image.FromFile throws these for a file that is not a readable picture; the
                    // picture opened before stays.
                    MessageBox.Show(ofd.FileName + " is not a picture that can be opened.");
                    return;
                }
                this.fileName = ofd.FileName;
                // emotify writes its outputs into this folder.
                this.destinationdir = Path.GetDirectoryName(fileName);
                textBox_openFile.Text = fileName;
                // The picture opened before is released, so its file is no longer locked.
                if (pictureBox_openFile.Image != null)
                    pictureBox_openFile.Image.Dispose();
                pictureBox_openFile.Image = img;
            }
        }

        private void btn_openFile_Click(object sender, EventArgs e) {
            openFile();
        }

        private void btn_emotify_Click(object sender, EventArgs e) {
            emotify();
        }
    }
}

/*
 * Drives Form1 through its real controls under Mono's WinForms and checks the text boxes, picture
 * boxes and files that result. Each test instance gets a fresh random temp directory, created in
 * the constructor and deleted with all its contents in Dispose, so pictures made by MakePicture
 * and the files written beside them disappear after each test. Dialog answers are queued with
 * AnswerDialog before the click that opens the dialog, because a modal dialog blocks PerformClick
 * until a timer tick answers it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// libgdiplus crashes when two tests draw at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace emotify.Tests {
    public class Form1Tests : IDisposable {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests() {
            Directory.CreateDirectory(dir);
        }

        public void Dispose() {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Start_MainOpensForm1WithItsButtons() {
            string[] buttons = null;
            // Ticks only fire once Application.Run pumps messages, so the handler polls until
            // Form1 exists, then stops the timer before reading buttons so it never fires again.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (form == null)
                    return;
                timer.Stop();
                // Sorting makes the assertion independent of the order controls were added.
                buttons = form.Controls.OfType<Button>().Select(b => b.Text).OrderBy(t => t).ToArray();
                // Closing the main form ends Application.Run, which lets Invoke return.
                form.Close();
            };
            timer.Start();

            // Program and Main carry no access modifiers, so Main is private and must be reached
            // by reflection with NonPublic.
            typeof(Form1).Assembly.GetType("emotify.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.Equal(new[] { "Emotify", "Open" }, buttons);
        }

        [Fact]
        public void Open_ShowsPathAndPicture_CancelChangesNothing() {
            string picture = MakePicture("cat.png", 40, 30);
            using (Form1 form = ShowForm()) {
                // Queued before the click, since ShowDialog would block the test thread before any
                // answer could be scheduled.
                AnswerDialog("Cancel");
                Find<Button>(form, "btn_openFile").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "textBox_openFile").Text);
                Assert.Null(Find<PictureBox>(form, "pictureBox_openFile").Image);

                AnswerDialog("Open", picture);
                Find<Button>(form, "btn_openFile").PerformClick();
                Assert.Equal(picture, Find<TextBox>(form, "textBox_openFile").Text);
                Assert.Equal(new Size(40, 30), Find<PictureBox>(form, "pictureBox_openFile").Image.Size);

                // A file that is not a picture is refused with a message box and changes nothing.
                string notes = Path.Combine(dir, "notes.txt");
                File.WriteAllText(notes, "not a picture");
                AnswerDialog("Open", notes);
                // Two timers run at once; this one keeps polling until the refusal message box
                // shows its OK button.
                AnswerDialog("OK");
                Find<Button>(form, "btn_openFile").PerformClick();
                Assert.Equal(picture, Find<TextBox>(form, "textBox_openFile").Text);
                Assert.Equal(new Size(40, 30), Find<PictureBox>(form, "pictureBox_openFile").Image.Size);
            }
        }

        [Fact]
        public void Emotify_WritesThreeSquarePngsBesideTheSourceAndPreviewsThem() {
            string picture = MakePicture("cat.png", 40, 30);
            using (Form1 form = ShowForm()) {
                AnswerDialog("Open", picture);
                Find<Button>(form, "btn_openFile").PerformClick();
                Find<Button>(form, "btn_emotify").PerformClick();

                // Expected names follow "<name>-<size>x<size>.png" in the source's directory, so
                // cat.png at 40x30 gives cat-28x28.png at 28x28, squared even though the source is
                // not square.
                foreach (int size in new[] { 28, 56, 112 }) {
                    // Disposing the loaded image releases the file so Dispose can delete the
                    // directory.
                    using (Image written = Image.FromFile(Path.Combine(dir, "cat-" + size + "x" + size + ".png"))) {
                        Assert.Equal(new Size(size, size), written.Size);
                    }
                    Assert.Equal(new Size(size, size), Find<PictureBox>(form, "pictureBox_" + size).Image.Size);
                }
            }
        }

        [Fact]
        public void Emotify_WithNoFileOpened_DoesNothing() {
            using (Form1 form = ShowForm()) {
                Find<Button>(form, "btn_emotify").PerformClick();

                foreach (int size in new[] { 28, 56, 112 })
                    Assert.Null(Find<PictureBox>(form, "pictureBox_" + size).Image);
            }
        }

        private string MakePicture(string name, int width, int height) {
            string path = Path.Combine(dir, name);
            // A new Bitmap is blank, which is enough here because only sizes are checked.
            using (Bitmap bm = new Bitmap(width, height)) {
                bm.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private static Form1 ShowForm() {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control {
            // Searches direct children only; a missing name throws IndexOutOfRangeException rather
            // than returning null.
            return (T)form.Controls.Find(name, false)[0];
        }

        // Clicks the button of the next modal form that has one of that text: under Mono the file
        // dialog is a form with an editable File name combo box and Open and Cancel buttons, and a
        // message box a form with an OK button. A path given goes into the File name box first.
        private static void AnswerDialog(string button, string path = null) {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                // Filtering on Modal skips Form1 itself, which is shown with Show and not
                // ShowDialog.
                Button answer = Application.OpenForms.OfType<Form>().Where(f => f.Modal)
                    .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == button);
                if (answer == null)
                    return;
                timer.Stop();
                if (path != null)
                    answer.Parent.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                answer.PerformClick();
            };
            timer.Start();
        }
    }
}

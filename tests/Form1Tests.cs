/*
 * Drives Form1 and its Form2 tab pages through the FormAccess reflection helpers, covering tab
 * management, kernel grid editing and the convolution result. Each test starts a shown Form1 and
 * changes private controls or raises their protected event methods. It then presses buttons and
 * reads the controls back. Convolution tests feed the gray image from Image3x3 and compare output
 * pixels with sums worked by hand. Answering closes any modal dialog a press opens and returns the
 * dialog titles, so error and success reports can be asserted. Tests run one at a time, because
 * Answering searches the process-wide list of open forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PicFilterWindowsFormsApp1.Tests.FormAccess;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PicFilterWindowsFormsApp1.Tests
{
    public class Form1Tests
    {
        // 3x3 gray image, row by row: 10 20 30 / 40 50 60 / 70 80 90.
        static Bitmap Image3x3()
        {
            Bitmap bitmap = new Bitmap(3, 3);
            for (int y = 0; y < 3; y++)
                for (int x = 0; x < 3; x++)
                {
                    // Values step by 10 in reading order; for example x = 2, y = 1 gives 10 * (3 +
                    // 2 + 1) = 60, the pixel several tests check.
                    int v = 10 * (3 * y + x + 1);
                    bitmap.SetPixel(x, y, Color.FromArgb(v, v, v));
                }
            return bitmap;
        }

        /// <summary>
        /// Puts the picture straight into the input box, skipping the drag-and-drop path.
        /// </summary>
        static Form1 StartWithInput(Image input)
        {
            Form1 form1 = Start();
            Get<PictureBox>(form1, "pictureBox1_input").Image = input;
            return form1;
        }

        static Bitmap Cal(Form1 form1)
        {
            Press(form1, "button1_cal");
            // The cast passes null through, so a form with no output yields null instead of
            // throwing.
            return (Bitmap)Get<PictureBox>(form1, "pictureBox2_output").Image;
        }

        /// <summary>
        /// The DataGridView indexer is [column, row], and the grid is layerCount cells on each
        /// side.
        /// </summary>
        static void SetGrid(Form2 page, string value)
        {
            for (int i = 0; i < page.layerCount; i++)
                for (int j = 0; j < page.layerCount; j++)
                    page.dataGridView1_martix[i, j].Value = value;
        }

        static string[] Tabs(Form1 form1)
        {
            return Get<TabControl>(form1, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        static int Selected(Form1 form1)
        {
            return Get<TabControl>(form1, "tabControl1").SelectedIndex;
        }

        static string[] Choices(Form2 page)
        {
            return Get<ComboBox>(page, "comboBox1_layersCount").Items.Cast<string>().ToArray();
        }

        static void Enter(Form1 form1, string maxSemiDim)
        {
            Get<TextBox>(form1, "textBox1_maxIndex").Text = maxSemiDim;
            // OnKeyDown is protected, so it is invoked by reflection to fire the box's KeyDown
            // handlers as if Return were typed.
            Call(Get<TextBox>(form1, "textBox1_maxIndex"), "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void Start_OpensPage0WithIdentityMatrix()
        {
            Form1 form1 = Start();
            Assert.Equal("Image Convolution Factory", form1.Text);
            Assert.Equal(new[] { "Page_0" }, Tabs(form1));
            Form2 page = Pages(form1).Single();
            Assert.Equal("1", Get<ComboBox>(page, "comboBox1_layersCount").Text);
            Assert.Equal("3", Get<TextBox>(page, "textBox1_dimShow").Text);
            DataGridView grid = page.dataGridView1_martix;
            Assert.Equal(3, grid.ColumnCount);
            Assert.Equal(3, grid.RowCount);
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    Assert.Equal(i == 1 && j == 1 ? "1" : "0", grid[i, j].Value);
            // A positive cell is expected to be shaded LightPink, so the identity centre is pink
            // from the start.
            Assert.Equal(Color.LightPink, grid[1, 1].Style.BackColor);
            Assert.Equal("1", page.textBox1_sum.Text);
            Assert.True(page.checkBox1_available.Checked);
        }

        [Fact]
        public void DragEnter_ShowsTheDroppedPicture_AndIgnoresADragWithoutAPicture()
        {
            Form1 form1 = Start();
            PictureBox input = Get<PictureBox>(form1, "pictureBox1_input");
            Assert.True(input.AllowDrop);
            // Text data with no file list must leave the box empty.
            Call(input, "OnDragEnter",
                new DragEventArgs(new DataObject(DataFormats.Text, "no files"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
            Assert.Null(input.Image);

            // A unique temporary name keeps repeated runs from colliding.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            Image3x3().Save(path);
            DataObject files = new DataObject(DataFormats.FileDrop, new[] { path });
            Call(input, "OnDragEnter",
                new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
            // The dropped file is loaded and shown, so pixel (2,1) holds Image3x3's value of 60.
            Assert.Equal(Color.FromArgb(60, 60, 60).ToArgb(), ((Bitmap)input.Image).GetPixel(2, 1).ToArgb());

            Image shown = input.Image;
            string text = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(text, "not a picture");
            Call(input, "OnDragEnter", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { text }),
                0, 0, 0, DragDropEffects.All, DragDropEffects.None));
            // A file that can't be read as an image is ignored, and the same Image object stays
            // shown.
            Assert.Same(shown, input.Image);
        }

        [Fact]
        public void Tabs_AreAddedMovedAndDeleted_WithNamesNeverRepeated()
        {
            Form1 form1 = Start();
            // Each add creates the next page and selects it, so after two adds index 2 is
            // selected.
            Press(form1, "button1_add");
            Press(form1, "button1_add");
            Assert.Equal(new[] { "Page_0", "Page_1", "Page_2" }, Tabs(form1));
            Assert.Equal(2, Selected(form1));

            // The left arrow swaps the page with its left neighbour, and the selection follows the
            // moved page.
            Press(Pages(form1)[2], "button2_leftArrow");
            Assert.Equal(new[] { "Page_0", "Page_2", "Page_1" }, Tabs(form1));
            Assert.Equal(1, Selected(form1));
            Press(Pages(form1)[1], "button3_rightArrow");
            Assert.Equal(new[] { "Page_0", "Page_1", "Page_2" }, Tabs(form1));
            Assert.Equal(2, Selected(form1));

            // The menu item deletes the selected tab, which is Page_2 at index 2, and selection
            // drops to index 1.
            Press(form1, "toolStripMenuItem1");
            Assert.Equal(new[] { "Page_0", "Page_1" }, Tabs(form1));
            Assert.Equal(1, Selected(form1));
            Press(form1, "button1_add");
            // The name counter is not reused, so the next page is Page_3, not a second Page_2.
            Assert.Equal(new[] { "Page_0", "Page_1", "Page_3" }, Tabs(form1));
            // The form's page list must stay in the same order as the tabs and carry the same
            // names.
            Assert.Equal(Tabs(form1), Pages(form1).Select(p => p.name));
        }

        [Fact]
        public void Delete_NeverRemovesTheLastTab()
        {
            Form1 form1 = Start();
            Press(form1, "toolStripMenuItem1");
            Assert.Equal(new[] { "Page_0" }, Tabs(form1));
            Assert.Single(Pages(form1));
        }

        [Fact]
        public void MaxSemiDim_LimitsEveryTab_AndANonNumberResetsItToSix()
        {
            Form1 form1 = Start();
            Enter(form1, "3");
            Press(form1, "button1_add");
            // The limit applies to pages that already exist as well as to the page added after it.
            Assert.All(Pages(form1), page => Assert.Equal(new[] { "1", "2", "3" }, Choices(page)));

            Enter(form1, "abc");
            // A value that isn't a number is replaced by 6 in the text box itself.
            Assert.Equal("6", Get<TextBox>(form1, "textBox1_maxIndex").Text);
            Press(form1, "button1_add");
            Assert.All(Pages(form1), page => Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Choices(page)));
        }

        [Fact]
        public void SemiDim_GivesAnIdentityGridOfOddSize_AndResetRestoresIt()
        {
            Form1 form1 = Start();
            Form2 page = Pages(form1)[0];
            // Index 1 is semi-dimension 2, so the grid is 2 * 2 + 1 = 5 cells on each side, with
            // its centre at [2, 2].
            Get<ComboBox>(page, "comboBox1_layersCount").SelectedIndex = 1;
            Assert.Equal("5", Get<TextBox>(page, "textBox1_dimShow").Text);
            DataGridView grid = page.dataGridView1_martix;
            Assert.Equal(5, grid.ColumnCount);
            Assert.Equal(5, grid.RowCount);
            Assert.Equal("1", grid[2, 2].Value);

            SetGrid(page, "7");
            page.textBox1_sum.Text = "3";
            // Reset must restore the 5-by-5 identity and a divisor of 1, even after every cell and
            // the divisor have changed.
            Press(page, "button1_reset");
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 5; j++)
                    Assert.Equal(i == 2 && j == 2 ? "1" : "0", grid[i, j].Value);
            Assert.Equal("1", page.textBox1_sum.Text);
        }

        [Fact]
        public void TypedCell_IsColouredBySign_CheckedAsInteger_AndFillsTheSelection()
        {
            Form1 form1 = Start();
            Form2 page = Pages(form1)[0];
            DataGridView grid = page.dataGridView1_martix;
            Action<int, int, string> type = (i, j, value) =>
            {
                // Raising OnCellMouseEnter first marks the cell as the one under the pointer
                // before the value is typed.
                Call(grid, "OnCellMouseEnter", new DataGridViewCellEventArgs(i, j));
                grid[i, j].Value = value;
            };

            type(0, 0, "-2");
            Assert.Equal(Color.LightGoldenrodYellow, grid[0, 0].Style.BackColor);
            type(0, 0, "0");
            Assert.Equal(Color.White, grid[0, 0].Style.BackColor);
            // A value that isn't an integer, such as 1.5, is put back to 0.
            type(0, 0, "1.5");
            Assert.Equal("0", grid[0, 0].Value);

            grid.ClearSelection();
            grid[2, 0].Selected = true;
            grid[2, 2].Selected = true;
            // A value typed into a selected cell is copied to the other selected cells only;
            // unselected cell (2,1) stays 0.
            type(2, 0, "4");
            Assert.Equal(Color.LightPink, grid[2, 0].Style.BackColor);
            Assert.Equal("4", grid[2, 2].Value);
            Assert.Equal("0", grid[2, 1].Value);

            // The next cell is reached and typed in by keyboard alone.
            grid.ClearSelection();
            grid.CurrentCell = grid[0, 2];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "x";
            grid.EndEdit();
            // Without a mouse-enter event, the rejected value "x" still comes back as 0.
            Assert.Equal("0", grid[0, 2].Value);
        }

        [Fact]
        public void Divisor_OfZeroGoesBackToOne()
        {
            Form2 page = Pages(Start())[0];
            page.textBox1_sum.Text = "0";
            // The divisor box turns 0 back into 1 as soon as its text changes.
            Assert.Equal("1", page.textBox1_sum.Text);
        }

        [Fact]
        public void Cal_ConvolvesWithZeroPadding_DividesAndTruncates()
        {
            Form1 form1 = StartWithInput(Image3x3());
            Form2 page = Pages(form1)[0];
            SetGrid(page, "1");
            page.textBox1_sum.Text = "9";
            Bitmap output = Cal(form1);
            // At the centre all nine pixels fall inside the image: 10 + 20 + ... + 90 = 450, and
            // 450 / 9 = 50.
            Assert.Equal(Color.FromArgb(50, 50, 50).ToArgb(), output.GetPixel(1, 1).ToArgb());
            // (10 + 20 + 40 + 50) / 9 = 13.3
            Assert.Equal(Color.FromArgb(13, 13, 13).ToArgb(), output.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void Cal_ReadsTheGridRowAsTheKernelRow()
        {
            Form1 form1 = StartWithInput(Image3x3());
            Form2 page = Pages(form1)[0];
            SetGrid(page, "0");
            // Column 1, row 0 is the cell above the centre.
            page.dataGridView1_martix[1, 0].Value = "1";
            // Output (1,1) takes the pixel above, (1,0) = 20, not the left one, (0,1) = 40.
            Assert.Equal(Color.FromArgb(20, 20, 20).ToArgb(), Cal(form1).GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void Cal_GraysFirst_ChainsTabsInOrder_AndSkipsUnavailableTabs()
        {
            // A 1x1 image means only the centre cell of each kernel meets a real pixel; every
            // other cell reads padding.
            Bitmap input = new Bitmap(1, 1);
            input.SetPixel(0, 0, Color.FromArgb(31, 20, 10));
            Form1 form1 = StartWithInput(input);
            Get<CheckBox>(form1, "checkBox1_grayDeal").Checked = true;
            Press(form1, "button1_add");
            Press(form1, "button1_add");
            // Page 0 keeps its identity kernel but divides by 3; page 1's centre multiplies by 3;
            // page 2 would multiply by 5 but is turned off.
            Pages(form1)[0].textBox1_sum.Text = "3";
            Pages(form1)[1].dataGridView1_martix[1, 1].Value = "3";
            Pages(form1)[2].dataGridView1_martix[1, 1].Value = "5";
            Pages(form1)[2].checkBox1_available.Checked = false;
            // Gray (31 + 20 + 10) / 3 = 20, then 20 / 3 = 6, then 6 * 3 = 18; the unavailable tab is left out.
            Assert.Equal(Color.FromArgb(18, 18, 18).ToArgb(), Cal(form1).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void Cal_WithANonIntegerCell_ShowsMatrixTransError_AndKeepsTheOutput()
        {
            Form1 form1 = StartWithInput(Image3x3());
            // The first run uses the default identity kernel and gives a valid output.
            Bitmap first = Cal(form1);
            Pages(form1)[0].dataGridView1_martix[0, 0].Value = "x";
            // A cell holding "x" makes the calculation show one dialog titled Matrix Trans Error
            // and nothing else.
            Assert.Equal(new[] { "Matrix Trans Error" }, Answering(() => Cal(form1)));
            // The failed run must leave the earlier output object in place.
            Assert.Same(first, Get<PictureBox>(form1, "pictureBox2_output").Image);
        }

        [Fact]
        public void Cal_WithoutInput_DoesNothing()
        {
            // With no input image, pressing calculate leaves the output box empty.
            Assert.Null(Cal(Start()));
        }

        [Fact]
        public void SaveAs_WritesTheOutputAsTheChosenJpg_AndSaysSaved()
        {
            Form1 form1 = StartWithInput(Image3x3());
            Cal(form1);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            // The dialog's file name is set in advance, so accepting it saves to this path.
            Get<SaveFileDialog>(form1, "saveFileDialog1").FileName = path;
            // The last dialog answered must be titled Message.
            Assert.Equal("Message", Answering(() => Press(form1, "button1_saveAs")).Last());
            // A JPEG file begins with the bytes FF D8, so this checks the file is JPEG-encoded.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(path).Take(2));
            using (Bitmap saved = new Bitmap(path))
                Assert.Equal(Color.FromArgb(60, 60, 60).ToArgb(), saved.GetPixel(2, 1).ToArgb());
        }

        [Fact]
        public void SaveAs_WithoutOutput_DoesNothing_AndAFailureIsReported()
        {
            Form1 form1 = StartWithInput(Image3x3());
            // With no output yet, saving opens no dialog at all.
            Assert.Empty(Answering(() => Press(form1, "button1_saveAs")));

            Cal(form1);
            // The random folder is never created, so writing the file fails.
            string missingFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "out.png");
            Get<SaveFileDialog>(form1, "saveFileDialog1").FileName = missingFolder;
            // The failure is reported in a dialog titled Warning.
            Assert.Equal("Warning", Answering(() => Press(form1, "button1_saveAs")).Last());
        }
    }
}

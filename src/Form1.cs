/*
 * Applies a chain of user-edited integer convolution kernels to a dropped picture and shows and
 * saves the result. Each Form2 page in form2List is embedded in its own tab; button1_cal_Click
 * walks the pages in list order and feeds each enabled page's result into the next page's
 * martixCal call, optionally after grayDeal. freshTabControl rebuilds every tab from form2List, so
 * adding, moving and deleting pages only edit the list and then call it. maxIndex is shared state
 * that is handed to new pages and pushed to existing ones when it changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PicFilterWindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The list order is the tab order and also the order in which kernels are applied.
        /// </summary>
        List<Form2> form2List = new List<Form2>();
        /// <summary>
        /// Only ever increases, so page names stay unique after deletions: after Page_0..Page_2
        /// exist and Page_1 is deleted, the next page is Page_3.
        /// </summary>
        int nameIndex = 0;
        /// <summary>
        /// Starts equal to the text box default; handed to each new Form2 and kept at 1 or more by
        /// textBox1_maxIndex_KeyDown.
        /// </summary>
        int maxIndex = 6;
        public Form1()
        {
            InitializeComponent();
            // Drag events reach the picture box only while AllowDrop is true.
            pictureBox1_input.AllowDrop = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            addTabPage();
        }

        private void pictureBox1_input_DragEnter(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            if (files == null || files.Length == 0) return;
            string path = files[0];
            // A file that is not a picture leaves the input as it was. The picture is copied so the
            // file is not kept locked, and the picture it replaces is released.
            try
            {
                using (Image image = Image.FromFile(path))
                {
                    Image old = pictureBox1_input.Image;
                    pictureBox1_input.Image = new Bitmap(image);
                    if (old != null) old.Dispose();
                }
            }
            catch { }
        }

        private void textBox1_maxIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Saved first because the TryParse below writes into maxIndex through out, even
                // when parsing fails.
                int preMax = maxIndex;
                // A value that is not a number or is below 1 resets the limit to 6; existing
                // tabs are told whenever the limit changed, the reset included.
                if (!int.TryParse(textBox1_maxIndex.Text, out maxIndex)|| maxIndex<1)
                {
                    textBox1_maxIndex.Text = "6";
                    maxIndex = 6;
                }
                if (preMax != maxIndex)
                {
                    for (int i = 0; i < form2List.Count; i++)
                        form2List[i].changeMaxIndex(maxIndex);
                }
            }
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            addTabPage();
        }

        private void addTabPage()
        {
            Form2 form2 = new Form2("Page_" + nameIndex.ToString(), maxIndex);
            form2.tabPageMove_Event += tabPageMove;
            // A Form must stop being top level before it can be added as a child control of a
            // TabPage in freshTabControl.
            form2.TopLevel = false;
            form2List.Add(form2);

            freshTabControl();
            // freshTabControl selects the first tab by default, so the new last page is selected
            // afterwards.
            tabControl1.SelectedIndex = tabControl1.TabCount - 1;
            nameIndex++;
        }
        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            tabControl1.SelectedTab.ContextMenuStrip = contextMenuStrip1;
        }

        private void tabPageMove(MoveDirection direction)
        {
            // With one tab there is nothing to swap with.
            if (tabControl1.TabCount < 2) return;
            int nowIndex = tabControl1.SelectedIndex;
            bool needFresh = false;
            if (direction == MoveDirection.left && nowIndex > 0)
            {
                Form2 item = form2List[nowIndex];
                // Inserting before the current slot shifts the item to nowIndex + 1, which is then
                // removed: [A,B,C] with C at 2 becomes [A,C,B,C], then [A,C,B].
                form2List.Insert(nowIndex - 1, item);
                form2List.RemoveAt(nowIndex + 1);
                nowIndex--;
                needFresh = true;
            }
            else if (direction == MoveDirection.right && nowIndex < tabControl1.TabCount - 1)
            {
                Form2 item = form2List[nowIndex];
                // Inserting two slots ahead leaves the original at nowIndex, which is then
                // removed: [A,B,C] with A at 0 becomes [A,B,A,C], then [B,A,C].
                form2List.Insert(nowIndex + 2, item);
                form2List.RemoveAt(nowIndex);
                nowIndex++;
                needFresh = true;
            }
            if (needFresh) freshTabControl(nowIndex);
        }
        private void freshTabControl(int index = 0)
        {
            // Every page is recreated, and each Form2 is moved into a fresh TabPage, so the tabs
            // always mirror form2List.
            tabControl1.TabPages.Clear();
            foreach (Form2 item in form2List)
            {
                TabPage newpage = new TabPage(item.name);
                newpage.Controls.Add(item);
                tabControl1.TabPages.Add(newpage);
                item.Show();
            }
            tabControl1.SelectedIndex = index;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // At least one page is always kept; after deletion the page to the left is selected,
            // or the first one.
            if (tabControl1.TabPages.Count>1)
            {
                int index= tabControl1.SelectedIndex;
                form2List.RemoveAt(index);
                freshTabControl(Math.Max(0,index-1));
            }
        }

        private void button1_cal_Click(object sender, EventArgs e)
        {
            if (pictureBox1_input.Image == null) return;
            // Work starts from a copy, so the picture shown as input is never altered.
            Bitmap inputBm = new Bitmap(pictureBox1_input.Image);
            if (checkBox1_grayDeal.Checked)
                inputBm = new Bitmap(grayDeal(inputBm));
            Bitmap outputBm = new Bitmap(inputBm);
            for (int i = 0; i < form2List.Count; i++)
            {
                Form2 tar = form2List[i];
                // Pages whose checkbox is cleared are skipped but keep their place in the chain.
                if (!tar.checkBox1_available.Checked)
                    continue;
                // DataGridView is indexed [column, row], so kernel[n, m] takes the cell in row n,
                // column m. One cell that does not parse as an integer aborts the whole run and
                // leaves the output picture unchanged.
                int[,] kernel = new int[tar.layerCount, tar.layerCount];
                for (int n = 0; n < tar.layerCount; n++)
                    for (int m = 0; m < tar.layerCount; m++)
                        if (!int.TryParse((tar.dataGridView1_martix[m, n].Value as string), out kernel[n, m]))
                        {
                            MessageBox.Show("Please reconfirm every matrix and try again.", "Matrix Trans Error");
                            return;
                        }
                // Each pass takes the previous pass's result, so kernels compound in tab order.
                outputBm = new Bitmap(martixCal(outputBm, kernel,i,4));
            }
            pictureBox2_output.Image = outputBm;
        }

        private unsafe Bitmap martixCal(Bitmap bitmap, int[,] kernel,int index, int blockStep = 4)//4 for Argb else 3 for Rgb
        {
            double sum = 1;
            // An empty, non-numeric or zero divisor becomes 1, so the division below never divides
            // by zero.
            if (!double.TryParse(form2List[index].textBox1_sum.Text,out sum)||sum==0) sum = 1;
            int[,,] RGBarray;
            int[,,] OutputRGBarray;
            // Padding width on each side; padded cells stay 0, so pixels outside the image count
            // as black.
            int offsetX = form2List[index].originCount;
            int dim = form2List[index].layerCount;
            Bitmap outputMap;
            Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, bitmap.PixelFormat);
            byte* ptr = (byte*)(void*)bitmapData.Scan0;

            // 读取原始数据到RGBarray
            RGBarray = new int[3, bitmapData.Height + offsetX * 2, bitmapData.Width + offsetX * 2];
            // Pixel (y, x) is stored at (y + offsetX, x + offsetX); with offsetX 1 a 10x10 image
            // fills rows and columns 1..10 of a 12x12 array.
            for (int j = offsetX; j < bitmapData.Height + offsetX; j++)
            {
                for (int i = offsetX; i < bitmapData.Width + offsetX; i++)
                {
                    RGBarray[0, j, i] = ptr[0];//B
                    RGBarray[1, j, i] = ptr[1];//G
                    RGBarray[2, j, i] = ptr[2];//R
                    ptr += blockStep;
                }
                // Skips the row padding that Stride adds after Width * blockStep bytes; a 10-pixel
                // row at 4 bytes with a Stride of 40 skips nothing.
                ptr += bitmapData.Stride - bitmapData.Width * blockStep;
            }

            // The source is only read up to here; the rest works from the arrays.
            bitmap.UnlockBits(bitmapData);

            //计算卷积
            OutputRGBarray = new int[3, bitmap.Height, bitmap.Width];
            for (int j = 0; j < bitmap.Height; j++)//height
            {
                for (int i = 0; i < bitmap.Width; i++)//width
                {
                    for (int m = 0; m < 3; m++)//RGB
                    {

                        // Output (j, i) covers padded rows j..j+dim-1 and columns i..i+dim-1. With
                        // dim 3 and offsetX 1 that is original pixels j-1..j+1 and i-1..i+1, the
                        // kernel's top-left cell on (j-1, i-1).
                        int temp = 0;//用于保存矩阵计算
                        for (int n = 0; n < dim; n++)//核
                            for (int l = 0; l < dim; l++)
                                temp += RGBarray[m, j + n, i + l] * kernel[n, l];
                        // The integer sum is divided, truncated toward zero, then clamped: a 3x3
                        // box of 1s over pixels of 200 gives 1800, / 9 = 200; a negative total
                        // gives 0 and 3000 / 9 gives 255.
                        OutputRGBarray[m, j, i] = Math.Min(255, Math.Max(0, (int)(temp / sum)));
                    }
                }
            }

            // 创建输出图
            outputMap = new Bitmap(bitmap);

            // The output starts as a copy of the source, so the fourth byte of each pixel carries
            // over and only bytes 0 to 2 are rewritten.
            Rectangle outputRect = new Rectangle(0, 0, outputMap.Width, outputMap.Height);
            System.Drawing.Imaging.BitmapData outputBmData = outputMap.LockBits(outputRect, System.Drawing.Imaging.ImageLockMode.ReadWrite, outputMap.PixelFormat);

            byte* outputPtr = (byte*)(void*)outputBmData.Scan0;
            for (int j = 0; j < outputBmData.Height; j++)
            {
                for (int i = 0; i < outputBmData.Width; i++)
                {
                    outputPtr[0] = (byte)OutputRGBarray[0, j, i];
                    outputPtr[1] = (byte)OutputRGBarray[1, j, i];
                    outputPtr[2] = (byte)OutputRGBarray[2, j, i];
                    outputPtr += blockStep;
                }
                outputPtr += outputBmData.Stride - outputBmData.Width * blockStep;
            }
            outputMap.UnlockBits(outputBmData);
            return outputMap;
        }

        private unsafe Bitmap grayDeal(Bitmap bitmap, int blockStep = 4)//for ARGB=4,for RGB=3 
        {
            Bitmap temOutputMap = new Bitmap(bitmap);
            Rectangle outputRect = new Rectangle(0, 0, temOutputMap.Width, temOutputMap.Height);
            System.Drawing.Imaging.BitmapData outputBmData = temOutputMap.LockBits(outputRect, System.Drawing.Imaging.ImageLockMode.ReadWrite, temOutputMap.PixelFormat);

            byte* outputPtr = (byte*)(void*)outputBmData.Scan0;

            //处理一行Y个像素，Y=宽度  
            for (int j = 0; j < outputBmData.Height; j++)
            {
                //每行的每个像素点处理  
                for (int i = 0; i < outputBmData.Width; i++)
                {
                    // Plain integer mean of B, G and R: 10, 20 and 31 sum to 61, giving 20.
                    int avg =(outputPtr[0] + outputPtr[1] + outputPtr[2])/3;
                    outputPtr[2] = outputPtr[1] = outputPtr[0] =(byte) avg;
                    outputPtr += blockStep;
                }
                outputPtr += outputBmData.Stride - outputBmData.Width * blockStep;
            }
            temOutputMap.UnlockBits(outputBmData);
            return temOutputMap;
        }

        private void button1_saveAs_Click(object sender, EventArgs e)
        {
            if (pictureBox2_output.Image == null)
                return;
            try
            {
                saveFileDialog1.Title = "Save As";
                saveFileDialog1.Filter = "jpg|*.JPG|gif|*.GIF|png|*.PNG|jpeg|*.JPEG"; //保存文件的类型有很多种，可以自行设置
                saveFileDialog1.FilterIndex = 1;                                                   //文件保存类型的初始值，1代表第一种保存类型
                saveFileDialog1.RestoreDirectory = true;

                //获得用户的选择
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Bitmap bmap = new Bitmap(pictureBox2_output.Image);
                    //拷贝一张图片，使用传入路径的方式保存启动图像的文件
                    // The data follows the chosen filter: jpg, gif, png or jpeg.
                    System.Drawing.Imaging.ImageFormat[] formats = { System.Drawing.Imaging.ImageFormat.Jpeg, System.Drawing.Imaging.ImageFormat.Gif, System.Drawing.Imaging.ImageFormat.Png, System.Drawing.Imaging.ImageFormat.Jpeg };
                    // FilterIndex counts from 1, so the first filter maps to formats[0].
                    bmap.Save(saveFileDialog1.FileName, formats[saveFileDialog1.FilterIndex - 1]);
                    bmap.Dispose();
                    MessageBox.Show("Saved.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                // Any exception from the dialog or from saving lands here; nothing is written back
                // to the picture.
                MessageBox.Show("Failed, please try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
             }
         }
    }
}

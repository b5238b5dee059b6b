/*
 * Edits a square integer grid whose side is always odd, together with a divisor box, and raises an
 * event when one of the two arrow buttons is clicked. The constructor stores the number of
 * choices, Load fills the combo box with "1" up to that number, and each new selection rebuilds
 * the grid through resetMartix. The valueChange flag is shared state: the mouse and edit handlers
 * turn it on, and CellValueChanged reacts only while it is on. When it does react, it colours the
 * edited cell by sign and copies its value to every selected cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PicFilterWindowsFormsApp1
{
    /// <summary>
    /// Carried by tabPageMove_Event; the left arrow button sends left and the right arrow button
    /// sends right.
    /// </summary>
    public enum MoveDirection { left, right};
    public delegate void tabPageMoveDelegate(MoveDirection d);

    public partial class Form2 : Form
    {
        private bool valueChange = false;
        public string name;
        /// <summary>
        /// originCount is the half-size parsed from the combo box; layerCount is 2 * originCount +
        /// 1, so the grid always has a single centre cell.
        /// </summary>
        public int layerCount = 0;
        public int originCount = 0;
        /// <summary>
        /// The number of entries the combo box offers, "1" through maxIndex.
        /// </summary>
        private int maxIndex;
        public event tabPageMoveDelegate tabPageMove_Event;

        public Form2(string name_, int maxIndex_)
        {
            valueChange = false;
            InitializeComponent();
            name = name_;
            maxIndex = maxIndex_;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // For example, maxIndex 3 gives the entries "1", "2" and "3".
            for (int i = 0; i < maxIndex; i++)
            {
                list.Add((i + 1).ToString());
            }
            string[] strArr = list.ToArray();
            this.comboBox1_layersCount.DataSource = strArr;
            this.dataGridView1_martix.RowHeadersVisible = false;
            this.dataGridView1_martix.ColumnHeadersVisible = false;
            this.dataGridView1_martix.AutoResizeColumnHeadersHeight();
            this.dataGridView1_martix.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1_martix.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }
        private void comboBox1_layersCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On a failed parse, TryParse sets originCount to 0 and the grid is left as it was.
            if (!int.TryParse(this.comboBox1_layersCount.Text, out originCount))
            {
                return;
            }
            // For example, the entry "2" gives a 5x5 grid.
            layerCount = originCount * 2 + 1;
            resetMartix();
            this.textBox1_dimShow.Text = layerCount.ToString();
        }
        public void changeMaxIndex(int maxIndex_)
        {
            // Rebinding is skipped when the item count already matches. Otherwise the list is
            // rebuilt and the old selection is restored where it still fits.
            if (comboBox1_layersCount.Items.Count == maxIndex_)
            {
                return;
            }
            maxIndex = maxIndex_;
            int index = this.comboBox1_layersCount.SelectedIndex;
            List<string> list = new List<string>();
            for (int i = 0; i < maxIndex; i++)
            {
                list.Add((i + 1).ToString());
            }
            string[] strArr = list.ToArray();
            this.comboBox1_layersCount.DataSource = strArr;
            try
            {
                // An index past the new list throws here. The empty catch then leaves whatever
                // item the rebind selected.
                this.comboBox1_layersCount.SelectedIndex = index;
            }
            catch { }
        }
        private void enableValueChange()
        {
            Thread.Sleep(500);
            this.valueChange = true;
        }
        private void button1_reset_Click(object sender, EventArgs e)
        {
            this.resetMartix();
        }
        /// <summary>
        /// Every cell is set to "0" on white and the centre to "1" on pink, giving an identity kernel
        /// with divisor 1. For a 5x5 grid the centre is [2,2].
        /// </summary>
        private void resetMartix()
        {
            // Both counts equal layerCount. The indexer below takes the column first and the row
            // second.
            this.dataGridView1_martix.ColumnCount = this.layerCount;
            this.dataGridView1_martix.RowCount = this.layerCount;
            for (int i = 0; i < this.layerCount; i++)
            {
                for (int j = 0; j < this.layerCount; j++)
                {
                    this.dataGridView1_martix[i, j].Value = "0";
                    this.dataGridView1_martix[i, j].Style.BackColor = Color.White;
                }
            }
            dataGridView1_martix.BackgroundColor = Color.White;
            dataGridView1_martix[layerCount / 2, layerCount / 2].Value = "1";
            dataGridView1_martix[layerCount / 2, layerCount / 2].Style.BackColor = Color.LightPink;
            // A divisor of 1 paired with the lone centre 1 leaves values unchanged.
            this.textBox1_sum.Text = 1.ToString();
        }

        private void button2_leftArrow_Click(object sender, EventArgs e)
        {
            // Hands the direction to whoever subscribed to tabPageMove_Event.
            tabPageMove_Event(MoveDirection.left);
        }

        private void button3_rightArrow_Click(object sender, EventArgs e)
        {
            tabPageMove_Event(MoveDirection.right);
        }

        private void textBox1_sum_TextChanged(object sender, EventArgs e)
        {
            double SSum;
            // Text that doesn't parse as a number, or that equals zero, becomes "1". For example,
            // "abc" or "0" both become "1". The write raises this handler once more, which then
            // accepts 1.
            if (!double.TryParse(textBox1_sum.Text, out SSum) || SSum == 0)
            {
                this.textBox1_sum.Text = 1.ToString();
            }
        }

        /// <summary>
        /// Only edits begun by the user or made while the mouse is over the grid are handled
        /// (valueChange set by CellBeginEdit/MouseEnter/MouseMove); programmatic writes such as
        /// resetMartix pass through untouched.
        /// Cleared at the end so the writes below don't re-enter.
        /// </summary>
        private void dataGridView1_martix_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!valueChange)
            {
                return;
            }
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            int i = e.ColumnIndex;
            int j = e.RowIndex;
            int result;
            // When the parse fails, result is 0, so after the cell is reset, the loop below also
            // writes "0" to the selected cells.
            if (!int.TryParse(this.dataGridView1_martix[i, j].Value as string, out result))
            {
                this.dataGridView1_martix[i, j].Value = "0";
            }
            else if (result > 0)
            {
                this.dataGridView1_martix[i, j].Style.BackColor = Color.LightPink;
            }
            else if (result < 0)
            {
                this.dataGridView1_martix[i, j].Style.BackColor = Color.LightGoldenrodYellow;
            }
            else if (result == 0)
            {
                this.dataGridView1_martix[i, j].Style.BackColor = Color.White;
            }
            else { return; }

            // Each write raises this handler again, which colours that cell too. The inequality
            // check skips cells that already hold the value. For example, select three cells and
            // type 3 in one of them: all three become "3" on pink.
            foreach (DataGridViewCell cell in this.dataGridView1_martix.SelectedCells)
            {
                i = cell.ColumnIndex;
                j = cell.RowIndex;
                if ((cell.Value as string) != result.ToString())
                {
                    this.dataGridView1_martix[i, j].Value = result.ToString();
                }
            }
            valueChange = false;
        }

        private void dataGridView1_martix_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            valueChange = true;
        }

        private void dataGridView1_martix_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            valueChange = true;
        }

        private void dataGridView1_martix_MouseLeave(object sender, EventArgs e)
        {
            // With two or more cells selected, the flag stays on after the pointer leaves, so a
            // multi-cell edit that ends outside the grid still spreads to every selected cell.
            if (this.dataGridView1_martix.SelectedCells.Count < 2)
            {
                this.valueChange = false;
            }
        }

        private void dataGridView1_martix_MouseMove(object sender, MouseEventArgs e)
        {
            valueChange = true;
        }

        private void dataGridView1_martix_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }
    }
}

/*
 * Shows a window holding a progress bar, a button and a combo box as ActiveX wrappers. Each button
 * click raises the bar's Value by 10, capped at MaxValue, and the combo box gets three colour
 * names once the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxFlexCombo;
using AxHLButton;
using AxProgBarCtl;

namespace Example
{
    /// <summary>
    /// A form holding the three controls, set up the way the Forms designer writes it.
    /// </summary>
    public class MainForm : Form
    {
        private AxProgressBar progressBar;
        private AxButton button;
        private AxFlexComboBox comboBox;

        public MainForm()
        {
            this.progressBar = new AxProgressBar();
            this.button = new AxButton();
            this.comboBox = new AxFlexComboBox();
            ((ISupportInitialize)this.progressBar).BeginInit();
            ((ISupportInitialize)this.button).BeginInit();
            ((ISupportInitialize)this.comboBox).BeginInit();
            // Layout is held from here until ResumeLayout, so the bounds and child additions below
            // are applied together.
            this.SuspendLayout();
            this.progressBar.Location = new Point(12, 12);
            this.progressBar.Size = new Size(260, 24);
            this.button.Location = new Point(12, 48);
            this.button.Size = new Size(120, 28);
            // The button's Click arrives as ClickEvent, which stays apart from the wrapper's own
            // Click.
            this.button.ClickEvent += new EventHandler(this.button_ClickEvent);
            this.comboBox.Location = new Point(12, 88);
            this.comboBox.Size = new Size(260, 24);
            this.ClientSize = new Size(284, 124);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.button);
            this.Controls.Add(this.comboBox);
            this.Text = "Controls";
            ((ISupportInitialize)this.progressBar).EndInit();
            ((ISupportInitialize)this.button).EndInit();
            ((ISupportInitialize)this.comboBox).EndInit();
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Items are added here and not in the constructor, because AddItem throws
            // InvalidActiveXStateException before the ActiveX control is attached.
            this.comboBox.AddItem("Red");
            this.comboBox.AddItem("Green");
            this.comboBox.AddItem("Blue");
        }

        private void button_ClickEvent(object sender, EventArgs e)
        {
            // For example, with MaxValue 100 and Value 95 the bar gets min(105, 100) = 100, and
            // further clicks leave it at 100.
            this.progressBar.Value = Math.Min(this.progressBar.Value + 10, this.progressBar.MaxValue);
        }

        /// <summary>
        /// ActiveX controls must be hosted on a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}

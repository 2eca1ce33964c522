/*
 * Shows a small fixed dialog with one text box. OK or Enter copies the typed text into the given
 * SensorControl's annotationMessages and closes the dialog. Cancel, Escape or closing the window
 * leave that field unchanged, and an empty box stores an empty string.
 */
using System;
using System.Windows.Forms;

namespace Nortadex.Composer.MultiSensor
{
    /// <summary>
    /// Takes a note from the operator for a sensor. The text goes into the sensor's
    /// annotationMessages, which the data file writes into its next row.
    /// </summary>
    public class frmAnnotation : Form
    {
        private SensorControl sensorControl;
        private TextBox txtAnnotation;
        private Button btnOK;
        private Button btnCancel;

        public frmAnnotation(SensorControl sensorControl)
        {
            this.sensorControl = sensorControl;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtAnnotation = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAnnotation
            // 
            this.txtAnnotation.Location = new System.Drawing.Point(12, 12);
            this.txtAnnotation.Name = "txtAnnotation";
            this.txtAnnotation.Size = new System.Drawing.Size(360, 20);
            this.txtAnnotation.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 42);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAnnotation
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 77);
            this.Controls.Add(this.txtAnnotation);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnnotation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Annotation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            sensorControl.annotationMessages = txtAnnotation.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

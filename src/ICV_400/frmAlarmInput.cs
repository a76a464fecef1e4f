using System;
using System.Windows.Forms;

namespace ICV_400
{
    /// <summary>
    /// アラーム入力設定: the camera number of each of the four alarm inputs. The main window fills
    /// alarmCamNo from field 0 of the listAlarmInput rows before it opens this dialog; OK writes a
    /// changed number to both and sets alarminput_change_flg to 1 (changed), which keeps the dialog
    /// closed until the settings are applied to the ICV-400 and read back.
    /// </summary>
    public partial class frmAlarmInput : Form
    {
        private FrmMain frmmain;
        private ComboBox[] cmbCamNo;

        public frmAlarmInput(FrmMain f)
        {
            this.frmmain = f;
            InitializeComponent();
            cmbCamNo = new ComboBox[] { cmbAlarmCam1, cmbAlarmCam2, cmbAlarmCam3, cmbAlarmCam4 };
        }

        private void frmAlarmInput_Load(object sender, EventArgs e)
        {
            // "0" is the number the reset writes for an input without a camera.
            for (int i = 0; i < cmbCamNo.Length; i++)
            {
                for (int no = 0; no <= frmmain.addCameraMaxValue; no++)
                    cmbCamNo[i].Items.Add(no.ToString());
                cmbCamNo[i].SelectedIndex = cmbCamNo[i].Items.IndexOf(frmmain.alarmCamNo[i]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fields 1 and 2 of each row are kept as they are.
            for (int i = 0; i < cmbCamNo.Length; i++)
            {
                if (cmbCamNo[i].SelectedIndex < 0 || cmbCamNo[i].Text == frmmain.alarmCamNo[i])
                    continue;
                frmmain.alarmCamNo[i] = cmbCamNo[i].Text;
                frmmain.listAlarmInput[i][0] = cmbCamNo[i].Text;
                frmmain.alarminput_change_flg = 1;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

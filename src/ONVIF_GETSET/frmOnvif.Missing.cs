using System;
using System.ComponentModel;
using System.Windows.Forms;
using ICV_400;

namespace ONVIF_GETSET
{
    /// <summary>
    /// Members the built pieces call whose bodies are in no file of the repository. Each is
    /// declared with the signature its callers show and does nothing, except the two the callers
    /// spell out (GetCameraNo, Err(Exception)).
    /// </summary>
    public partial class frmOnvif : Form
    {
        // Handlers the designer (frmOnvif.Designer.cs) wires, with no body anywhere.
        private void btnsdoff_Click(object sender, EventArgs e) { }
        private void btnOnvifPTZ_Right_Click(object sender, EventArgs e) { }
        private void btnOnvifPTZ_UP_Click(object sender, EventArgs e) { }
        private void chkNewAdd_CheckedChanged(object sender, EventArgs e) { }
        private void chkMulticastSingle_CheckedChanged(object sender, EventArgs e) { }
        private void chkMulticastDiv_CheckedChanged(object sender, EventArgs e) { }
        private void radioKousokukirikae_CheckedChanged(object sender, EventArgs e) { }
        private void dgvCameraList_CellClick(object sender, DataGridViewCellEventArgs e) { }
        private void dgvCameraList_CellContentClick(object sender, DataGridViewCellEventArgs e) { }
        private void dgvCameraList_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e) { }
        private void dgvProfileList_CellClick(object sender, DataGridViewCellEventArgs e) { }
        private void dgvProfileList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) { }
        private void dgvProfileList_KeyDown(object sender, KeyEventArgs e) { }
        private void txbLoginUser_TextChanged(object sender, EventArgs e) { }
        private void txbLoginPass_TextChanged(object sender, EventArgs e) { }
        private void txbTitle_KeyPress(object sender, KeyPressEventArgs e) { }
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e) { }
        private void gbAudioSetting_Enter(object sender, EventArgs e) { }
        private void gbAudioConfig_Enter(object sender, EventArgs e) { }
        private void label2_Click(object sender, EventArgs e) { }
        private void settingLabel_Click(object sender, EventArgs e) { }
        private void lblQualityValue_Click(object sender, EventArgs e) { }
        private void pictureBox9_Click(object sender, EventArgs e) { }
        private void panel1_Paint(object sender, PaintEventArgs e) { }
        private void frmOnvif_SizeChanged(object sender, EventArgs e) { }

        // Called by frmOnvif.Discovery/.CameraConnect/.EditAreaFill/.ProfileSet/.EncoderSet (the
        // designer's version).
        private void A(int mode) { }                           // ah(), ai()
        private void SearchDeviceUrls() { }                                   // FindCameraAndRead(), FindCameraAndRead2(): camera search that fills discoveredDeviceUrls and sets discoveryStatus to "完了"
        private void SetScheduledDelay(object eeb) { }         // btnGetSettings_Click
        private void b() { }                                   // k(), o()
        private void c() { }                                   // w()
        private void v(object sender, EventArgs e) { }         // btnStartUp_Click

        // Called by frmOnvif.UnitSettings.
        private int GetCameraNo() => int.Parse(cmbCameraNo.Text);
        private void Err(Exception ex) => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        private void Reload() { }                              // ReloadView()

        // Called by the bodies adapted from frmOnvif.RtspSettings/.CameraSelect
        // (frmOnvif.Joined.cs).
        private void chkResChange_CheckedChanged(object sender, EventArgs e) { }
        private void ManualModeUiReset() { }
        private void ManualModeUiResetSkip() { }
        private void ManualModeUiSet() { }
        private void ManualModeUiSetSkip() { }
        private void init_Physical() { }
        CheckBox chkCameraSelectOnly = new CheckBox(), EasyParametera = new CheckBox();
        Button btnDown = new Button(), btnUp = new Button(), btnCamRecordView = new Button(), btnSetteing = new Button(),
            btnRetry = new Button(), btnRetry2 = new Button(), btnOnvifdescover = new Button(), btnCamGetSettings = new Button();
    }
}

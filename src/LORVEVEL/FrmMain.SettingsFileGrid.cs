/*
 * Loads, saves and deletes settings files in dirSetting from the settings-file grid, and opens the
 * TCP connection. Column 3 of each grid row holds a file name. Clicking column 0 loads that file,
 * column 1 saves over it, and column 2 deletes it. Each action first opens the file with
 * FileDecrypt using Resources.Text as the password, and asks for a password through frmPassword
 * when no camera settings come back. Saving gathers the form's shared state (arrayCameraSettings,
 * pageArray, the auto-sequence lists, listDivision and the list_ fields) into the Settings object
 * sc and writes it with FileEncrypt; loading does the reverse, filling those fields and then the
 * grids and combo boxes. Connect opens the form's client to ip on a given port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Resources;

using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net.Http;

using ICV.Properties;
using gst_sharp;
using ZENLAVEL.pl;
using WCF_Discovery;

using VideoSurfaceWrapper = gst_sharp.VideoSurface.VideoSurfaceWrapper;

namespace LORVEVEL
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Dispatches on the clicked column: 2 deletes, 1 saves and 0 loads the file named in
        /// column 3 of the row. The Delete block stands apart from the Save/Load if-else, so a
        /// Delete click also reaches the Save test, which it fails. All branches share the fields
        /// fileName, sc and dirSetting. Each branch ends by rebuilding the grid from disk or
        /// refreshing the views from the values it loaded.
        /// </summary>
        public void dgvSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which carries no file name.
            if (e.RowIndex == -1) return;
            var dgv = (DataGridView)sender;
            // listCamera and listPage are filled only by the Save branch, where they become
            // sc.StrCameraSettings and sc.StrPageSettings.
            List<List<string[]>> listCamera = new List<List<string[]>>();
            List<List<List<string[]>>> listPage = new List<List<List<string[]>>>();

            #region Delete

            if (e.ColumnIndex == 2)
            {
                // A row whose name cell is null or equals Resources.Text names no file, so nothing
                // is deleted and no prompt is shown.
                if (dgvSettings[3, e.RowIndex].Value == null || dgvSettings[3, e.RowIndex].Value.ToString() == Resources.Text)
                {
                    return;
                }
                // Button2, Cancel, is the default, so pressing Enter on the prompt does not go
                // ahead.
                DialogResult result = CenterMessageBox.Show(this, Resources.ConfigSave_SaveConfirm, Resources.Message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.OK)
                {
                    try
                    {
                        // The path is plain concatenation, so dirSetting must already end with a
                        // directory separator. A name cell that has turned null makes ToString
                        // throw, and the catch then ends the click.
                        fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + Resources.UnitSetting_EXTENSION;
                    }
                    catch (Exception ex1)
                    {
                        return;
                    }
                    // When the file is gone, the grid is rebuilt from the files now in dirSetting
                    // so the stale row disappears. Each row gets a file name without its extension
                    // in column 3.
                    if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
                    {
                        CenterMessageBox.Show(this, Resources.Annotation_Error_File_Not_Exist, Resources.Error_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        dgvSettings.Rows.Clear();
                        string[] settings = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();

                        for (int i = 0; i < settings.Length; i++)
                        {
                            dgvSettings.Rows.Add();
                            dgvSettings[3, i].Value = settings[i];
                        }
                        return;
                    }
                    try
                    {
                        // The first attempt uses Resources.Text as the password. A failure here is
                        // only written to the console and is then caught by the empty-camera-list
                        // test below.
                        sc = FileDecrypt(fileName, Resources.Text, sc);
                    }
                    catch (Exception ex1)
                    {
                        Console.WriteLine(ex1.Message);
                    }
                    // An empty StrCameraSettings means decryption gave no settings, so the user is
                    // asked for a password. A file is deleted only once it opens with one of the
                    // two passwords.
                    if (sc.StrCameraSettings.Count == 0)
                    {
                        frmPassword frmPassword = new frmPassword();
                        frmPassword.StartPosition = FormStartPosition.CenterScreen;
                        string psw = Resources.Text;
                        if (frmPassword.ShowDialog() == DialogResult.OK)
                        {
                            psw = frmPassword.setpas;
                            // This retry is outside the try, so an exception from FileDecrypt here
                            // leaves the handler.
                            sc = FileDecrypt(fileName, psw, sc);
                            if (sc.StrCameraSettings.Count == 0)
                            {
                                CenterMessageBox.Show(this, Resources.Annotation_Error_Password_Not_Correct, Resources.Error_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            // Cancelling the password dialog abandons the delete and leaves the
                            // file in place.
                            return;
                        }
                    }
                    if (!Directory.Exists(dirSetting))
                        Directory.CreateDirectory(dirSetting);
                    string[] settings_list = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();

                    fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + Resources.UnitSetting_EXTENSION;

                    // The file is deleted only if its base name is still among the files in
                    // dirSetting at this moment, compared without extensions.
                    if (settings_list.Contains(Path.GetFileNameWithoutExtension(fileName)))
                    {
                        File.Delete(fileName);
                    }
                    // After deletion the grid is cleared and rebuilt with one row for each
                    // remaining file.
                    dgvSettings.Rows.Clear();
                    Array.Clear(settings_list, 0, settings_list.Length);
                    settings_list = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();
                    for (int i = 0; i < settings_list.Length; i++)
                    {
                        dgvSettings.Rows.Add();
                        dgvSettings[3, i].Value = settings_list[i];
                    }
                }
            }

            #endregion Delete

            #region Save

            // Save writes the form's current state over the existing file named on the row.
            if (e.ColumnIndex == 1)
            {
                if (dgvSettings[3, e.RowIndex].Value == null || dgvSettings[3, e.RowIndex].Value.ToString() == Resources.Text)
                {
                    return;
                }

                DialogResult result = CenterMessageBox.Show(this, Resources.ConfigLoad_loadConfirm, Resources.Message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.OK)
                {
                    try
                    {
                        fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + Resources.UnitSetting_EXTENSION;
                    }
                    catch (Exception ex1)
                    {
                        return;
                    }

                    // A missing file rebuilds the grid and drops the save, so only a file that
                    // already exists can be saved over; this branch never creates a new name.
                    if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
                    {
                        CenterMessageBox.Show(this, Resources.Annotation_Error_File_Not_Exist, Resources.Error_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvSettings.Rows.Clear();
                        string[] settings = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();
                        for (int i = 0; i < settings.Length; i++)
                        {
                            dgvSettings.Rows.Add();
                            dgvSettings[3, i].Value = settings[i];
                        }
                        return;
                    }

                    try
                    {
                        // As with Delete, the file must open with Resources.Text or an entered
                        // password before it is overwritten.
                        sc = FileDecrypt(fileName, Resources.Text, sc);
                    }
                    catch (Exception ex1)
                    {
                        Console.WriteLine(ex1.Message);
                    }
                    // psw is declared outside the prompt block so FileEncrypt below reuses the
                    // password that opened the file. With no prompt it stays Resources.Text.
                    string psw = Resources.Text;
                    if (sc.StrCameraSettings.Count == 0)
                    {
                        frmPassword frmPassword = new frmPassword();
                        frmPassword.StartPosition = FormStartPosition.CenterScreen;
                        if (frmPassword.ShowDialog() == DialogResult.OK)
                        {
                            psw = frmPassword.setpas;
                            sc = FileDecrypt(fileName, psw, sc);
                            if (sc.StrCameraSettings.Count == 0)
                            {
                                CenterMessageBox.Show(this, Resources.Annotation_Error_Password_Not_Correct, Resources.Error_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    #region camera

                    // Each camera row is stored as a list of {header text, value} pairs. Array
                    // column c pairs with grid column c+2, because the first two grid columns are
                    // not held in arrayCameraSettings. Load matches these pairs by header text,
                    // not by position.
                    int cameraColumn = arrayCameraSettings.GetLength(1);
                    for (int rowC = 0; rowC < addCameraMaxValue; rowC++)
                    {
                        var cameraList = new List<string[]>();
                        for (int columnC = 0; columnC < cameraColumn; columnC++)
                        {
                            cameraList.Add(new string[] { dgvCameraSettings.Columns[columnC + 2].HeaderText, arrayCameraSettings[rowC, columnC] });
                        }
                        listCamera.Add(cameraList);
                    }

                    #endregion camera

                    #region page

                    // pageArray is indexed [page, column, row]. Each page becomes a list of rows,
                    // and each row a list of {dgvAddCamera header, value} pairs. Grid column 0 is
                    // not stored, so grid column p pairs with array column p-1.
                    int pageCount = pageArray.GetLength(0);
                    int pageColumn = pageArray.GetLength(1);
                    int pageRowCount = pageArray.GetLength(2);
                    for (int rowP = 0; rowP < pageCount; rowP++)
                    {
                        var pageList = new List<List<string[]>>();
                        for (int Count = 0; Count < pageRowCount; Count++)
                        {
                            var rowList = new List<string[]>();
                            for (int columnP = 1; columnP < pageColumn; columnP++)
                            {
                                rowList.Add(new string[] { dgvAddCamera.Columns[columnP].HeaderText, pageArray[rowP, columnP - 1, Count] });
                            }
                            pageList.Add(rowList);
                        }
                        listPage.Add(pageList);
                    }

                    // Each auto-sequence entry is written as its first three fields joined by
                    // Autosetting_Separator and ended by Autosetting_NewLine. Load splits on '\n'
                    // and ',' and drops the last element, so this format depends on every line,
                    // including the last, ending in a newline.
                    string strAutosettings = Resources.Text;
                    if (strModelName == Resources.Model_2000)
                    {
                        foreach (string[] line in settings1_2000)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                strAutosettings = strAutosettings + line[i].ToString() + Resources.Autosetting_Separator;
                            }
                            // Removes the final character, which drops the separator after the
                            // third field; this relies on Autosetting_Separator being one
                            // character. Fields a, b, c become a, sep, b, sep, c.
                            strAutosettings = strAutosettings.Substring(0, strAutosettings.Length - 1);
                            strAutosettings += Resources.Autosetting_NewLine;
                        }
                        // The 2000 model keeps both of its lists in one string, divided by this
                        // marker line. On load, a line whose first field equals
                        // Key_LayoutSwitching switches parsing to the second list.
                        strAutosettings += Resources.Autosetting_LayoutSwitchingLine;
                        foreach (string[] line in settings2_2000)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                strAutosettings = strAutosettings + line[i].ToString() + Resources.Autosetting_Separator;
                            }
                            strAutosettings = strAutosettings.Substring(0, strAutosettings.Length - 1);
                            strAutosettings += Resources.Autosetting_NewLine;
                        }
                    }
                    else
                    {
                        // Other models keep a single list, autoSetting, with no marker line.
                        foreach (string[] line in autoSetting)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                strAutosettings = strAutosettings + line[i].ToString() + Resources.Autosetting_Separator;
                            }
                            strAutosettings = strAutosettings.Substring(0, strAutosettings.Length - 1);
                            strAutosettings += Resources.Autosetting_NewLine;
                        }
                    }

                    #endregion page

                    #region div

                    // Every division page is flattened into consecutive lines of joined fields,
                    // with no page marker. Load regroups the lines by a fixed row count for each
                    // model.
                    string strDivSettings = Resources.Text;
                    foreach (List<string[]> division in listDivision)
                    {
                        for (int i = 0; i < division.Count; i++)
                        {
                            for (int j = 0; j < division[i].Length; j++)
                            {
                                strDivSettings = strDivSettings + division[i][j].ToString() + Resources.Autosetting_Separator;
                            }
                            strDivSettings = strDivSettings.Substring(0, strDivSettings.Length - 1);
                            strDivSettings += Resources.Autosetting_NewLine;
                        }
                    }

                    #endregion div

                    // The assembled camera, page, auto-sequence and division data go into sc along
                    // with the name-position, network and time lists the form holds.
                    sc.StrCameraSettings = listCamera;
                    sc.StrPageSettings = listPage;
                    sc.StrAutosettings = strAutosettings;
                    sc.StrDivSettings = strDivSettings;
                    sc.ListNamePosition = listNamePosition;
                    sc.ListNetWorkSettings = list_NetWorkSettings;
                    sc.ListTimeSettings = list_TimeSettings;
                    // Older title-view lists are padded with zero entries. A five-entry 1600 list
                    // gets a zero at index 2, because the 1600 load path reads the six-entry layout,
                    // with index 2 skipped, once Count reaches 6.
                    if (list_TitleView.Count < 6)
                    {
                        if (strModelName == Resources.Model_1600 && list_TitleView.Count == 5)
                        {
                            list_TitleView.Insert(2, Resources.Num_0);
                        }
                        else
                        {
                            // Any other list shorter than six entries gets two zeros appended; for
                            // example, a four-entry list becomes six.
                            list_TitleView.Add(Resources.Num_0);
                            list_TitleView.Add(Resources.Num_0);
                        }
                    }
                    sc.ListTitleView = list_TitleView;
                    sc.ListViewSettings1 = list_ViewSettings;

                    if (!Directory.Exists(dirSetting))
                        Directory.CreateDirectory(dirSetting);
                    string[] settings_list = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();

                    fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + Resources.UnitSetting_EXTENSION;
                    // The settings are written back with psw, the password that opened the file,
                    // and psw is then reset.
                    FileEncrypt(fileName, psw, sc);
                    psw = Resources.Text;

                    // Column 3 of every row is blanked and then refilled from the directory
                    // listing in order. This relies on the grid having at least as many rows as
                    // there are files in dirSetting.
                    for (int i = 0; i < dgvSettings.Rows.Count; i++)
                    {
                        dgvSettings[3, i].Value = Resources.Text;
                    }
                    Array.Clear(settings_list, 0, settings_list.Length);
                    settings_list = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();
                    for (int i = 0; i < settings_list.Length; i++)
                    {
                        dgvSettings[3, i].Value = settings_list[i];
                    }
                    dgvSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    // Calls the page-select click handler as if cell (0, 0) were clicked, with a
                    // throwaway sender, to refresh the page display after the save.
                    dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));

                    HandlerInitializeview(addCameraMaxValue);
                    dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
            }
            #endregion Save

            #region Load

            else if (e.ColumnIndex == 0)
            {
                // Load asks for no confirmation and has no name check. A null name cell makes
                // ToString throw, and the catch returns.
                try
                {
                    fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + Resources.UnitSetting_EXTENSION;
                }
                catch (Exception ex1)
                {
                    return;
                }
                // Unlike Delete and Save, this branch does not return after rebuilding the grid;
                // the else below is what keeps a missing file from being loaded.
                if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
                {
                    CenterMessageBox.Show(this, Resources.Annotation_Error_File_Not_Exist, Resources.Error_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dgvSettings.Rows.Clear();
                    string[] settings = Directory.GetFiles(dirSetting).Select(file => Path.GetFileNameWithoutExtension(file)).ToArray();
                    for (int i = 0; i < settings.Length; i++)
                    {
                        dgvSettings.Rows.Add();
                        dgvSettings[3, i].Value = settings[i];
                    }
                }
                else
                {
                    try
                    {
                        // Load uses the same two-step password scheme. The entered password is not
                        // kept, because nothing is written back.
                        sc = FileDecrypt(fileName, Resources.Text, sc);
                    }
                    catch (Exception ex1)
                    {
                        Console.WriteLine(ex1.Message);
                    }
                    if (sc.StrCameraSettings.Count == 0)
                    {
                        frmPassword frmPassword = new frmPassword();
                        frmPassword.StartPosition = FormStartPosition.CenterScreen;
                        string psw = Resources.Text;
                        if (frmPassword.ShowDialog() == DialogResult.OK)
                        {
                            psw = frmPassword.setpas;
                            sc = FileDecrypt(fileName, psw, sc);
                            if (sc.StrCameraSettings.Count == 0)
                            {
                                CenterMessageBox.Show(this, Resources.Annotation_Error_Password_Not_Correct, Resources.Error_Header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    #region camera

                    var cameraRow = sc.StrCameraSettings;
                    // The bound is the larger of the grid's column count and the number of entries
                    // in the first saved camera row, so extra saved entries are still reached. The
                    // loop stops two short because the first two grid columns hold no saved
                    // values.
                    int cameraColumn = Math.Max(dgvCameraSettings.Columns.Count, cameraRow[0].Count);
                    // Clearing first means any slot the loop fails to fill stays null instead of
                    // keeping its previous value.
                    Array.Clear(arrayCameraSettings, 0, arrayCameraSettings.Length);
                    for (int rowC = 0; rowC < addCameraMaxValue; rowC++)
                    {
                        for (int columnC = 0; columnC < cameraColumn - 2; columnC++)
                        {
                            // Any exception for a cell is swallowed and that slot stays null.
                            // Examples are a file with fewer camera rows than addCameraMaxValue,
                            // or an index past the array or the grid.
                            try
                            {
                                // Values are found by header text, so a file saved with its
                                // columns in another order still lands in the right slots.
                                int index = cameraRow[rowC].FindIndex(id => id[0] == dgvCameraSettings.Columns[columnC + 2].HeaderText);
                                if (index != -1)
                                {
                                    arrayCameraSettings[rowC, columnC] = cameraRow[rowC][index][1];
                                }
                                else
                                {
                                    // A header absent from the file defaults to Resources.Text,
                                    // except array column 13 (grid column 15), which gets the
                                    // CamDataGrid_Dataset_Button caption.
                                    if (columnC == 13)
                                    {
                                        arrayCameraSettings[rowC, columnC] = Resources.CamDataGrid_Dataset_Button;
                                    }
                                    else
                                    {
                                        arrayCameraSettings[rowC, columnC] = Resources.Text;
                                    }
                                }
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                    }
                    // The second pass copies the array into the grid from grid column 2 on,
                    // bounded by the grid's own column count.
                    for (int rowC = 0; rowC < addCameraMaxValue; rowC++)
                    {
                        for (int columnC = 0; columnC < dgvCameraSettings.Columns.Count - 2; columnC++)
                        {
                            dgvCameraSettings[2 + columnC, rowC].Value = arrayCameraSettings[rowC, columnC];
                        }
                    }

                    #endregion camera

                    #region page

                    var pageRow = sc.StrPageSettings;
                    // For the 2000 model pageColumn is 0, so maxrow is 0, the page loops do
                    // nothing and pageArray is only cleared. Otherwise the column count comes from
                    // the first row of the first saved page, and the row count from the first
                    // page. Every page is read with those sizes.
                    int pageColumn = strModelName == Resources.Model_2000 ? 0 : pageRow[0][0].Count;
                    int maxrow = pageColumn == 0 ? 0 : pageRow[0].Count;
                    Array.Clear(pageArray, 0, pageArray.Length);
                    for (int rowP = 0; rowP < pageRow.Count; rowP++)
                    {
                        for (int Count = 0; Count < maxrow; Count++)
                        {
                            for (int columnP = 1; columnP < pageColumn; columnP++)
                            {
                                try
                                {
                                    // Uses the same header-text matching as the camera section. A
                                    // header missing from the saved row gives Resources.Text, and
                                    // any index error is ignored.
                                    int index = pageRow[rowP][Count].FindIndex(page => page[0] == dgvAddCamera.Columns[columnP].HeaderText);
                                    if (index != -1)
                                    {
                                        pageArray[rowP, columnP - 1, Count] = pageRow[rowP][Count][index][1];
                                    }
                                    else
                                    {
                                        pageArray[rowP, columnP - 1, Count] = Resources.Text;
                                    }
                                }
                                catch (Exception ex1)
                                {
                                }
                            }
                        }
                    }
                    // Only the auto-sequence grid of the current model is cleared before the
                    // parsed lines are fed back into it.
                    if (strModelName == Resources.Model_400)
                        dgvAutoSequese400.Rows.Clear();
                    if (strModelName == Resources.Model_901)
                        dgvAutoSequese901.Rows.Clear();
                    if (strModelName == Resources.Model_1600)
                        dgvAutoSequese1600.Rows.Clear();
                    if (strModelName == Resources.Model_1602)
                        dgvAutoSequese1602.Rows.Clear();
                    if (strModelName == Resources.Model_902)
                        dgvAutoSequese902.Rows.Clear();

                    // The 2000 model has two sequence grids and two backing lists, and all four
                    // are emptied.
                    if (strModelName == Resources.Model_2000)
                    {
                        dgvAutoSequese1_2000.Rows.Clear();
                        dgvAutoSequese2_2000.Rows.Clear();
                        settings1_2000.Clear();
                        settings2_2000.Clear();
                    }
                    autoSetting.Clear();
                    // The saved text ends with a newline, so splitting leaves an empty last
                    // element, which is removed. An empty StrAutosettings splits into a single
                    // empty string, so no lines remain.
                    var StrAutosettings = sc.StrAutosettings.Split('\n').ToList();
                    StrAutosettings.RemoveAt(StrAutosettings.Count - 1);
                    // flag becomes 1 at the layout-switching marker line. Lines before the marker
                    // go to the first list and lines after it to the second.
                    int flag = 0;
                    foreach (var line in StrAutosettings)
                    {
                        var settings_line = line.Split(',');
                        if (settings_line[0] == Resources.Key_LayoutSwitching)
                        {
                            flag = 1;
                        }
                        else
                        {
                            if (flag == 0)
                            {
                                // A third field from 1 to 4 is replaced by Resources.Number_10
                                // before the line is stored, so x,y,3 is kept with Number_10 as
                                // its third field, while 0 and 5 pass unchanged. A non-numeric
                                // third field makes int.Parse throw out of the handler.
                                if (int.Parse(settings_line[2]) > 0 && int.Parse(settings_line[2]) < 5)
                                    settings_line[2] = Resources.Number_10;
                                if (strModelName == Resources.Model_2000)
                                {
                                    settings1_2000.Add(settings_line);
                                }
                                else
                                {
                                    autoSetting.Add(settings_line);
                                }
                            }
                            else
                            {
                                // After the marker only the 2000 model keeps lines; other models
                                // drop them.
                                if (strModelName == Resources.Model_2000)
                                {
                                    if (int.Parse(settings_line[2]) > 0 && int.Parse(settings_line[2]) < 5)
                                        settings_line[2] = Resources.Number_10;
                                    settings2_2000.Add(settings_line);
                                }
                            }
                        }
                    }
                    // Each stored line is replayed, as its field array, through a cell-end-edit
                    // handler. The 2000 model uses one handler for each of its two lists.
                    if (strModelName != Resources.Model_2000)
                    {
                        for (int i = 0; i < autoSetting.Count; i++)
                        {
                            dgvAutoSequese400_CellEndEdit(autoSetting[i]);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < settings1_2000.Count; i++)
                        {
                            dgvAutoSequese1_2000_CellEndEdit(settings1_2000[i]);
                        }
                        for (int i = 0; i < settings2_2000.Count; i++)
                        {
                            dgvAutoSequese2_2000_CellEndEdit(settings2_2000[i]);
                        }
                    }

                    #endregion page

                    #region div

                    // Rows per division page by model: 400 uses 2, 901 and 902 use 6, 1600 uses 9
                    // and 1602 uses 12. The 2000 model and any other name use 0 and load no
                    // divisions.
                    listDivision.Clear();
                    int dgvDivRow = 0;
                    if (strModelName == Resources.Model_400)
                        dgvDivRow = 2;
                    if (strModelName == Resources.Model_901)
                        dgvDivRow = 6;
                    if (strModelName == Resources.Model_1600)
                        dgvDivRow = 9;
                    if (strModelName == Resources.Model_1602)
                        dgvDivRow = 12;
                    if (strModelName == Resources.Model_902)
                        dgvDivRow = 6;
                    if (strModelName == Resources.Model_2000)
                        dgvDivRow = 0;

                    var StrDivsettings = sc.StrDivSettings.Split('\n').ToList();
                    StrDivsettings.RemoveAt(StrDivsettings.Count - 1);
                    // Only whole pages are read. On a 1600, 27 lines give 3 pages of 9, and 28
                    // lines still give 3 pages, with the last line ignored.
                    int dgvDivPage = (dgvDivRow > 0) ? StrDivsettings.Count / dgvDivRow : 0;
                    for (int i = 0; i < dgvDivPage; i++)
                    {
                        var listtemp = new List<string[]>();
                        for (int j = 0; j < dgvDivRow; j++)
                        {
                            // Reading always starts at the front, because each page just read is
                            // removed below with RemoveRange.
                            var div_line = StrDivsettings[j].Split(',');
                            listtemp.Add(div_line);
                        }
                        listDivision.Add(listtemp);
                        StrDivsettings.RemoveRange(0, dgvDivRow);
                    }
                    #endregion div

                    #region Other

                    listNamePosition = sc.ListNamePosition;
                    // update_ProcessDataYN is held false while the network controls are written
                    // and set true afterwards. update_ProcessDataYN1, update_DataYN and
                    // update_RecordColorYN are handled the same way for the later control groups.
                    update_ProcessDataYN = false;
                    // Network list layout: index 0 is the selection index, followed by the
                    // multicast IP, port, netmask and gateway at indexes 1 to 4.
                    list_NetWorkSettings = sc.ListNetWorkSettings;
                    cmbNetWorkSelect.SelectedIndex = Convert.ToInt32(list_NetWorkSettings[0]);
                    tbMultiCastIP.Text = list_NetWorkSettings[1];
                    tbMultiCastPort.Text = list_NetWorkSettings[2];
                    tbMultiCastNetMask.Text = list_NetWorkSettings[3];
                    tbMultiCastGateWay.Text = list_NetWorkSettings[4];
                    CamNetWork.Text = Resources.Text;
                    GroupCommServer.Text = Resources.Text;
                    MyGroupMultimast.Text = Resources.Text;

                    update_ProcessDataYN = true;
                    update_ProcessDataYN1 = false;
                    // Time list layout: the year, month and day combo indices are at 0 to 2, the
                    // Backup text at 3 and the time-zone text at 4.
                    list_TimeSettings = sc.ListTimeSettings;
                    cmbYears.SelectedIndex = Convert.ToInt32(list_TimeSettings[0]);
                    cmbMonths.SelectedIndex = Convert.ToInt32(list_TimeSettings[1]);
                    cmbDays.SelectedIndex = Convert.ToInt32(list_TimeSettings[2]);
                    Backup.Text = list_TimeSettings[3];
                    cmbTimeZone.Text = list_TimeSettings[4];
                    update_ProcessDataYN1 = true;

                    // Each model reads its own number of title-view entries: 2000 reads two, 901
                    // and 902 read four, 1602 reads six, and 1600 reads five from either of its
                    // layouts.
                    list_TitleView = sc.ListTitleView;
                    update_DataYN = false;
                    if (strModelName == Resources.Model_2000)
                    {
                        cmbTitleView1_2000.SelectedIndex = Convert.ToInt32(list_TitleView[0]);
                        cmbTitleView2_2000.SelectedIndex = Convert.ToInt32(list_TitleView[1]);
                    }
                    if (strModelName == Resources.Model_901)
                    {
                        cmbTitleViewSingle901.SelectedIndex = Convert.ToInt32(list_TitleView[0]);
                        cmbTitleView4div901.SelectedIndex = Convert.ToInt32(list_TitleView[1]);
                        cmbTitleView6div901.SelectedIndex = Convert.ToInt32(list_TitleView[2]);
                        cmbTitleView9div901.SelectedIndex = Convert.ToInt32(list_TitleView[3]);
                    }
                    if (strModelName == Resources.Model_1600)
                    {
                        if (list_TitleView.Count < 6)
                        {
                            cmbTitleViewSingle1600.SelectedIndex = Convert.ToInt32(list_TitleView[0]);
                            cmbTitleView4div1600.SelectedIndex = Convert.ToInt32(list_TitleView[1]);
                            cmbTitleView9div1600.SelectedIndex = Convert.ToInt32(list_TitleView[2]);
                            cmbTitleView12div1600.SelectedIndex = Convert.ToInt32(list_TitleView[3]);
                            cmbTitleView16div1600.SelectedIndex = Convert.ToInt32(list_TitleView[4]);
                        }
                        else
                        {
                            cmbTitleViewSingle1600.SelectedIndex = Convert.ToInt32(list_TitleView[0]);
                            cmbTitleView4div1600.SelectedIndex = Convert.ToInt32(list_TitleView[1]);
                            cmbTitleView9div1600.SelectedIndex = Convert.ToInt32(list_TitleView[3]);
                            cmbTitleView12div1600.SelectedIndex = Convert.ToInt32(list_TitleView[4]);
                            cmbTitleView16div1600.SelectedIndex = Convert.ToInt32(list_TitleView[5]);
                        }
                    }
                    if (strModelName == Resources.Model_1602)
                    {
                        cmbTitleViewSingle1602.SelectedIndex = Convert.ToInt32(list_TitleView[0]);
                        cmbTitleView4div1602.SelectedIndex = Convert.ToInt32(list_TitleView[1]);
                        cmbTitleView6div1602.SelectedIndex = Convert.ToInt32(list_TitleView[2]);
                        cmbTitleView9div1602.SelectedIndex = Convert.ToInt32(list_TitleView[3]);
                        cmbTitleView12div1602.SelectedIndex = Convert.ToInt32(list_TitleView[4]);
                        cmbTitleView16div1602.SelectedIndex = Convert.ToInt32(list_TitleView[5]);
                    }
                    if (strModelName == Resources.Model_902)
                    {
                        cmbTitleViewSingle902.SelectedIndex = Convert.ToInt32(list_TitleView[0]);
                        cmbTitleView4div902.SelectedIndex = Convert.ToInt32(list_TitleView[1]);
                        cmbTitleView6div902.SelectedIndex = Convert.ToInt32(list_TitleView[2]);
                        cmbTitleView9div902.SelectedIndex = Convert.ToInt32(list_TitleView[3]);
                    }
                    update_DataYN = true;

                    if (strModelName == Resources.Model_2000)
                    {
                        // For the 2000 model, indexes 1 and 4 each hold a comma pair that feeds
                        // two combos. For example, 0,1 selects index 0 in the first combo and 1 in
                        // the second. Index 0 is not read.
                        list_ViewSettings = sc.ListViewSettings1;
                        update_RecordColorYN = false;
                        cmbView1_2000.SelectedIndex = Convert.ToInt32((list_ViewSettings[1].Split(','))[0]);
                        cmbView2_2000.SelectedIndex = Convert.ToInt32((list_ViewSettings[1].Split(','))[1]);
                        cmbVsync2000.SelectedIndex = Convert.ToInt32(list_ViewSettings[2]);
                        cmbFontSize2000.SelectedIndex = Convert.ToInt32(list_ViewSettings[3]);
                        cmbAspect1_2000.SelectedIndex = Convert.ToInt32((list_ViewSettings[4].Split(','))[0]);
                        cmbAspect2_2000.SelectedIndex = Convert.ToInt32((list_ViewSettings[4].Split(','))[1]);
                        update_RecordColorYN = true;
                    }

                    if (strModelName == Resources.Model_901)
                    {
                        // Layout for 901: index 0 is the border line, 1 a page,view pair, 2 the
                        // font size, 3 the aspect, 4 the six-division choice and 5 the change-view
                        // mode.
                        list_ViewSettings = sc.ListViewSettings1;
                        update_RecordColorYN = false;
                        cmbBorderLine901.SelectedIndex = Convert.ToInt32(list_ViewSettings[0]);
                        // The stored page number is 1-based. For example, a pair 3,5 selects page
                        // index 2 and sets the view combo's SelectedValue to 5.
                        cmbInitializeviewPage901.SelectedIndex = Convert.ToInt32((list_ViewSettings[1].Split(','))[0]) - 1;
                        cmbInitializeview901.SelectedValue = Convert.ToString((list_ViewSettings[1].Split(','))[1]);
                        cmbFontSize901.SelectedIndex = Convert.ToInt32(list_ViewSettings[2]);
                        cmbAspect901.SelectedIndex = Convert.ToInt32(list_ViewSettings[3]);
                        comboBox6Div901.SelectedIndex = Convert.ToInt32(list_ViewSettings[4]);
                        // A mode of Num_0 or Num_1 at index 5 enables the combo and selects that
                        // mode. Otherwise the combo shows index 0 and Num_1 is appended to the
                        // list, so a five-entry list grows to six.
                        if (list_ViewSettings.Count > 5 && (list_ViewSettings[5] == Resources.Num_0 || list_ViewSettings[5] == Resources.Num_1))
                        {
                            cmbChangeViewMode901.Enabled = true;
                            cmbChangeViewMode901.SelectedIndex = Convert.ToInt32(list_ViewSettings[5]);
                        }
                        else
                        {
                            cmbChangeViewMode901.SelectedIndex = 0;
                            list_ViewSettings.Add(Resources.Num_1);
                        }
                        update_RecordColorYN = true;
                    }
                    // The 902 block follows the 901 layout and rules with its own controls.
                    if (strModelName == Resources.Model_902)
                    {
                        list_ViewSettings = sc.ListViewSettings1;
                        update_RecordColorYN = false;
                        cmbBorderLine902.SelectedIndex = Convert.ToInt32(list_ViewSettings[0]);
                        cmbInitializeviewPage902.SelectedIndex = Convert.ToInt32((list_ViewSettings[1].Split(','))[0]) - 1;
                        cmbInitializeview902.SelectedValue = Convert.ToString((list_ViewSettings[1].Split(','))[1]);
                        cmbFontSize902.SelectedIndex = Convert.ToInt32(list_ViewSettings[2]);
                        cmbAspect902.SelectedIndex = Convert.ToInt32(list_ViewSettings[3]);
                        cmbdiv6_902.SelectedIndex = Convert.ToInt32(list_ViewSettings[4]);
                        if (list_ViewSettings.Count > 5 && (list_ViewSettings[5] == Resources.Num_0 || list_ViewSettings[5] == Resources.Num_1))
                        {
                            cmbChangeViewMode902.Enabled = true;
                            cmbChangeViewMode902.SelectedIndex = Convert.ToInt32(list_ViewSettings[5]);
                        }
                        else
                        {
                            cmbChangeViewMode902.SelectedIndex = 0;
                            list_ViewSettings.Add(Resources.Num_1);
                        }
                        update_RecordColorYN = true;
                    }
                    // The 1600 has no six-division entry, so its change-view mode sits at index 4.
                    if (strModelName == Resources.Model_1600)
                    {
                        list_ViewSettings = sc.ListViewSettings1;
                        update_RecordColorYN = false;
                        cmbBorderLine1600.SelectedIndex = Convert.ToInt32(list_ViewSettings[0]);
                        cmbInitializeviewPage1600.SelectedIndex = Convert.ToInt32((list_ViewSettings[1].Split(','))[0]) - 1;
                        cmbInitializeview1600.SelectedValue = Convert.ToString((list_ViewSettings[1].Split(','))[1]);
                        cmbFontSize1600.SelectedIndex = Convert.ToInt32(list_ViewSettings[2]);
                        cmbAspect1600.SelectedIndex = Convert.ToInt32(list_ViewSettings[3]);
                        if (list_ViewSettings.Count > 4 && (list_ViewSettings[4] == Resources.Num_0 || list_ViewSettings[4] == Resources.Num_1))
                        {
                            cmbChangeViewMode1600.Enabled = true;
                            cmbChangeViewMode1600.SelectedIndex = Convert.ToInt32(list_ViewSettings[4]);
                        }
                        else if (list_ViewSettings.Count > 4 && list_ViewSettings[4] == Resources.PerformanceName_xStop)
                        {
                            // When index 4 holds the PerformanceName_xStop value, the last entry
                            // is removed and Num_1 is appended in its place, so a five-entry list
                            // ends with Num_1 at index 4.
                            list_ViewSettings.RemoveAt(list_ViewSettings.Count - 1);
                            cmbChangeViewMode1600.SelectedIndex = 0;
                            list_ViewSettings.Add(Resources.Num_1);
                        }
                        else
                        {
                            cmbChangeViewMode1600.SelectedIndex = 0;
                            list_ViewSettings.Add(Resources.Num_1);
                        }
                        update_RecordColorYN = true;
                    }
                    // The 1602 block uses the same layout and rules as the 1600.
                    if (strModelName == Resources.Model_1602)
                    {
                        list_ViewSettings = sc.ListViewSettings1;
                        update_RecordColorYN = false;
                        cmbBorderLine1602.SelectedIndex = Convert.ToInt32(list_ViewSettings[0]);
                        cmbInitializeviewPage1602.SelectedIndex = Convert.ToInt32((list_ViewSettings[1].Split(','))[0]) - 1;
                        cmbInitializeview1602.SelectedValue = Convert.ToString((list_ViewSettings[1].Split(','))[1]);
                        cmbFontSize1602.SelectedIndex = Convert.ToInt32(list_ViewSettings[2]);
                        cmbAspect1602.SelectedIndex = Convert.ToInt32(list_ViewSettings[3]);
                        if (list_ViewSettings.Count > 4 && (list_ViewSettings[4] == Resources.Num_0 || list_ViewSettings[4] == Resources.Num_1))
                        {
                            cmbChangeViewMode1602.Enabled = true;
                            cmbChangeViewMode1602.SelectedIndex = Convert.ToInt32(list_ViewSettings[4]);
                        }
                        else if (list_ViewSettings.Count > 4 && list_ViewSettings[4] == Resources.PerformanceName_xStop)
                        {
                            list_ViewSettings.RemoveAt(list_ViewSettings.Count - 1);
                            cmbChangeViewMode1602.SelectedIndex = 0;
                            list_ViewSettings.Add(Resources.Num_1);
                        }
                        else
                        {
                            cmbChangeViewMode1602.SelectedIndex = 0;
                            list_ViewSettings.Add(Resources.Num_1);
                        }
                        update_RecordColorYN = true;
                    }
                    #endregion Other

                    // Once all the lists are restored, the page view and the camera view are
                    // refreshed the same way as after a save.
                    dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));

                    HandlerInitializeview(addCameraMaxValue);
                    dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    // sc is replaced by a new Settings object, so the next load, save or delete
                    // passes a fresh object to FileDecrypt. The form's fields keep the loaded
                    // lists.
                    sc = null;
                    sc = new ZENLAVEL.Settings();
                }
            }
            #endregion Load
        }
        /// <summary>
        /// Connects client to the form's ip on port and returns true once stream is ready, or false
        /// on any failure. timeout sets only the stream's read and write timeouts; the connect
        /// itself waits at most 5000 ms. For example, Connect(2000, p) waits up to 5 s to connect,
        /// then allows 2 s for each read and write.
        /// </summary>
        private bool Connect(int timeout, int port)
        {
            try
            {
                // The reset runs first on every attempt, whether or not the connection then
                // succeeds.
                ResetConnectStatus();
                string change_IP = ip;
                int change_port = port;

                // An existing connection is closed, stream first, before the new attempt.
                if (client.Connected)
                {
                    stream.Close();
                    client.Close();
                }
                var ar = client.BeginConnect(change_IP, change_port, null, null);
                // If the 5000 ms wait runs out, this throws, so a timeout takes the same catch
                // path as a refused connection.
                if (!ar.AsyncWaitHandle.WaitOne(5000, true))
                {
                    throw new ApplicationException();
                }
                // EndConnect completes the attempt and rethrows any socket error it met.
                client.EndConnect(ar);

                // stream is replaced by the new connection's stream, which later reads and writes
                // use.
                stream = client.GetStream();
                stream.ReadTimeout = timeout;
                stream.WriteTimeout = timeout;

                return true;
            }
            catch (Exception ex1)
            {
                // On failure bolinputend is set, the calling thread pauses 500 ms, and
                // ShowConnectFailed runs on the UI thread through Invoke, which blocks until it
                // finishes.
                bolinputend = true;
                Thread.Sleep(500);
                this.Invoke(new Action(ShowConnectFailed));
                return false;
            }
        }
    }
}

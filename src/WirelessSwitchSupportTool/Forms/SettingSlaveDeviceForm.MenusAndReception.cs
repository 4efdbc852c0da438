/*
 * Loads and saves the slave-device settings as a tab-separated text file, clears and fills the
 * child ID grid, shows or hides optional panels, and starts or stops periodic ID reception. Every
 * handler brackets its work with SetTimerSynchronizing(true), which is undone in a finally block,
 * and all except the two display handlers also set IsUITimeElapsedBlocked the same way. Most
 * handlers also pause the reception and mode-check timers and resume them only while the reception
 * toggle receptionIdDispSetLabel is checked. Loading checks each value and writes
 * SettingFileInputValueError into any field that fails, instead of rejecting the whole file.
 * Saving rewrites the rows of an installed template file, writes them out, and only then copies
 * the pending setting values into the current-value fields. Child rows are addressed two ways: by
 * 1-based numbers in control names, and as odd rows 1 to 15 of column 2 in
 * childSettnigTableLayoutPanel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// MUの設定をするフォーム
    /// </summary>
    public partial class SettingSlaveDeviceForm : BaseForm
    {
        #region ファイルメニューの機能

        /// <summary>
        /// ファイルを読み込む機能 [設定をファイルから読み込む(&O)...]
        /// </summary>
        private void FileSettingLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stream fs = null;

            try
            {
                // Entering the synchronized state and blocking UI elapsed handling first means
                // every return below passes through the finally block that releases both,
                // including the early ones after a cancelled dialog or a bad format.
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマー停止
                IsReceptionIDTimerStopped = true;
                // Unlike the save handler, this sets both timer flags to stopped whether or not
                // reception is running. The finally block clears them only when the reception
                // toggle is checked, so with reception off they stay set.
                IsModeCheckTimerStopped = true;

                // ファイル検索ダイアログ生成
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {

                    // defaultDirectory and FileMenuDialogFileFilter are shared with the save
                    // dialog, so both dialogs open in the same folder with the same file types.
                    // FilterIndex is 1-based, so it selects the first filter entry.
                    openFileDialog.InitialDirectory = this.defaultDirectory;
                    openFileDialog.Filter = FileMenuDialogFileFilter;
                    openFileDialog.FilterIndex = 1;

                    // 保持用配列定義
                    string[] tmpMasterSettingVal = new string[2];
                    // Eight child rows by ten columns: index 0 is the child ID, 1 to 8 are the
                    // output checkbox values and 9 is the child name. These match file columns 1
                    // to 10 of rows 3 to 10.
                    string[,] tmpChildIDSettingVal = new string[8, 10];
                    string tmpOutputTimeSettingVal = CurrentValueNone;

                    // ファイル検索ダイアログの表示
                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        // A cancelled dialog returns here, and the finally block still restores
                        // the timer and blocking state.
                        return;
                    }

                    // ファイル読込
                    fs = new FileStream(openFileDialog.FileName,
                                         FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    // ファイルフォーマットのチェック
                    if (!IsSettingFileFormat(fs))
                    {
                        // The loop below reads lineData only after this check passes. When the
                        // check fails, nothing on the form has changed yet.
                        MessageUtils.ShowError(ResourceMessage.M0510_E_FileFormatError, this);
                        return;
                    }
                    
                    // 設定値を取得
                    for (int i = 0; i < 13; i++)
                    {                        
                        // Rows are split on tab only. Rows 2 and 11 are read but ignored, and row
                        // 12 holds the output time. lineData must hold at least 13 rows here;
                        // fewer throws, and the general catch turns that into the same format
                        // error message.
                        string[] rowData = lineData[i].Split("\t".ToCharArray());

                        // Rows 0 and 1 take only column 1, the value after the first tab. Column 0
                        // is skipped here, as it is for every row.
                        if ( i <= 1 )
                        {
                            // 親機番号と親機名
                            tmpMasterSettingVal[i] = rowData.GetValue(1).ToString();
                        }
                        else if ( i >= 3 && i <= 10 )
                        {
                            // 子機番号と子機名と接点１と接点２
                            for (int j = 1; j < rowData.Length; j++)
                            {
                                // Column j lands at index j-1, so a child row with more than 11
                                // cells overflows the ten-wide array and throws into the catch.
                                // Fewer cells leave the trailing indexes null, and the later
                                // ToString calls on them throw into the same catch.
                                tmpChildIDSettingVal[i - 3, j - 1] = rowData.GetValue(j).ToString();
                            }
                        }
                        else if (i == 12)
                        {
                            // 動作時間
                            tmpOutputTimeSettingVal = rowData.GetValue(1).ToString();
                        }
                    }

                    // ファイル設定値を設定欄に設定
                    for (int i = 0; i < tmpMasterSettingVal.Length; i++)
                    {
                        // Index 0 is the master number and index 1 the master name. The loop runs
                        // exactly twice, so it acts as two separate steps.
                        if (i == 0)
                        {
                            // 親機番号
                            string tmp = null;
                            // なしの場合は見逃す
                            if (String.IsNullOrEmpty(tmpMasterSettingVal[i].ToString()))
                            {
                                tmp = null;
                            }
                            else
                            {
                                // ConvertNumeric runs before IsNumCheck, so the digit check and
                                // the parse see the same converted text. A non-numeric value
                                // becomes SettingFileInputValueError rather than stopping the
                                // load.
                                if (IsNumCheck(ConvertNumeric(tmpMasterSettingVal[i].ToString())) == false)
                                {
                                    tmp = SettingFileInputValueError;
                                }
                                else
                                {
                                    // 全角から半角に変換した値を取得
                                    tmp = ConvertNumeric(tmpMasterSettingVal[i].ToString());
                                    // The valid range is 1 to 9999 inclusive: "0" and "10000" both
                                    // become the error marker. "0042" parses to 42 but is kept as
                                    // the converted text "0042", not as "42".
                                    if (int.Parse(tmp) < 1 || int.Parse(tmp) > 9999)
                                    {
                                        tmp = SettingFileInputValueError;
                                    }
                                }
                            }
                            
                            // An empty file value sets the box to null, clearing it. An invalid
                            // value shows the error marker text so the user sees which field
                            // failed.
                            masterDeviceNumSetTextBox.Text = tmp;
                        }
                        else
                        {
                            // The name limit is 32 bytes in the JaEncode encoding, not 32
                            // characters, so characters that encode to more than one byte count
                            // more than once. An empty name is copied through unchanged.
                            if (!String.IsNullOrEmpty(tmpMasterSettingVal.GetValue(1).ToString()))
                            {
                                // テキストの文字列を確認する。
                                if ( Encoding.GetEncoding(JaEncode).GetByteCount(tmpMasterSettingVal.GetValue(1).ToString()) > 32 )
                                {
                                    masterDeviceNameSetTextBox.Text = SettingFileInputValueError;
                                }
                                else
                                {
                                    // 親機名ならば値をそのまま設定
                                    masterDeviceNameSetTextBox.Text = tmpMasterSettingVal.GetValue(1).ToString();
                                }
                            }
                            else
                            {
                                // 値をそのまま
                                masterDeviceNameSetTextBox.Text = tmpMasterSettingVal.GetValue(1).ToString();
                            }
                        }
                    }
                    
                    // ファイル設定値を子機設定一覧に設定
                    int targetRow = 0;
                    // j walks the odd table rows 1, 3, … 15 while targetRow counts 0 to 7, so j
                    // always equals targetRow * 2 + 1. Column 2 of those rows is the child ID
                    // control written below.
                    for (int j = 1; j < 16; j+=2)
                    {                        
                        // k follows the second index of tmpChildIDSettingVal: 0 is the ID, 1 to 8
                        // are the checkboxes, and 9 falls through to the final else as the name.
                        for (int k = 0; k < 10; k++ )
                        {
                            // 子機ID
                            if (k == 0)
                            {
                                string tmp = null;
                                // なしの場合は見逃す
                                if (String.IsNullOrEmpty(tmpChildIDSettingVal.GetValue(targetRow, k).ToString()))
                                {
                                    tmp = null;
                                }
                                else
                                {
                                    // 文字をそろえて判定する
                                    tmp = ConvertNumeric(tmpChildIDSettingVal.GetValue(targetRow, k).ToString()).ToLower();
                                    // After ConvertNumeric and ToLower, a value longer than three
                                    // characters must start with "id:". For example, "ID:0012345"
                                    // becomes "id:0012345" and passes, while "0012345" has length
                                    // 7, fails the prefix test and becomes the error marker.
                                    if (tmp.Length > 3 && tmp.Substring(0, 3) != "id:")
                                    {
                                        tmp = SettingFileInputValueError;
                                    }
                                    else
                                    {
                                        // Replace removes every "id:" occurrence, not only the
                                        // prefix. A value of three characters or fewer skips the
                                        // prefix test and arrives here unchanged, then fails the
                                        // numeric or length checks. The exception is exactly
                                        // "id:", which becomes empty and clears the box.
                                        tmp = tmp.Replace("id:", String.Empty);
                                        if (String.IsNullOrEmpty(tmp))
                                        {
                                            tmp = null;
                                        }
                                        else if (IsNumCheck(tmp) == false)
                                        {
                                            tmp = SettingFileInputValueError;
                                        }
                                        else if (tmp.Length != 7)
                                        {
                                            // Exactly seven digits are required, so "id:12345"
                                            // fails even though its value would be in range.
                                            // Shorter values must be written with leading zeros.
                                            tmp = SettingFileInputValueError;
                                        }
                                        else if (int.Parse(tmp) < 0 || int.Parse(tmp) > 1048575)
                                        {
                                            // After the length test the value lies between 0 and
                                            // 9999999, and this bound rejects anything above
                                            // 1048575. For example, "id:1048575" passes, while
                                            // "id:1048576" and "id:9999999" become the error
                                            // marker.
                                            tmp = SettingFileInputValueError;
                                        }
                                    }
                                }
                                // The ID is written through the table position rather than a named
                                // field, so the child ID control must sit in column 2 of row j.
                                // The cleaned digits are stored without the "id:" prefix.
                                childSettnigTableLayoutPanel.GetControlFromPosition(2, j).Text = tmp;
                            }
                            else if ( k >= 1 && k <= 8 )
                            {
                                // 入力値のフォーマットまではチェックしない。
                                string formControlName = string.Format(OutputCheckBoxNameFormat, targetRow + 1, k);
                                // OutputCheckBoxNameFormat is filled with the 1-based child row
                                // and the 1-based checkbox number, the same pair
                                // FormClearButton_Click uses. The result is cast straight to
                                // CheckBox, so the format must name an existing checkbox for every
                                // pair from (1,1) to (8,8).
                                CheckBox tmpCheckBox = (CheckBox)FindControlByFieldName(this, formControlName);
                                
                                string.IsNullOrEmpty(tmpCheckBox.ToString());
                                // Only a value that converts to exactly "1" checks the box. "0",
                                // an empty cell, "2" or any other text clears it, so these columns
                                // never produce a format error.
                                if (ConvertNumeric(tmpChildIDSettingVal.GetValue(targetRow, k).ToString()) == "1" )
                                {
                                    // チェックボックスON
                                    tmpCheckBox.Checked = true;
                                }
                                else
                                {
                                    // チェックボックスOFF
                                    tmpCheckBox.Checked = false;
                                }
                            }
                            else
                            {
                                // 子機名
                                for (int l = 0; l < 8; l++)
                                {
                                    // Index 9 is the child name, checked with the same 32-byte
                                    // JaEncode limit as the master name. FindChildNameTextBox
                                    // receives the 0-based targetRow.
                                    if (!String.IsNullOrEmpty(tmpChildIDSettingVal.GetValue(targetRow, k).ToString()))
                                    {
                                        // テキストの文字列を確認する。
                                        if (Encoding.GetEncoding(JaEncode).GetByteCount(tmpChildIDSettingVal.GetValue(targetRow, k).ToString()) > 32)
                                        {
                                            FindChildNameTextBox(targetRow).Text = SettingFileInputValueError;
                                        }
                                        else
                                        {
                                            FindChildNameTextBox(targetRow).Text = tmpChildIDSettingVal.GetValue(targetRow, k).ToString();
                                        }
                                    }
                                    else
                                    {
                                        // 値をそのまま
                                        FindChildNameTextBox(targetRow).Text = tmpChildIDSettingVal.GetValue(targetRow, k).ToString();
                                    }
                                }
                            }                            
                        }
                        // targetRow advances once per table row, after all ten columns, which
                        // keeps it in step with j.
                        targetRow += 1;
                    }

                    // ファイル設定値を出力時間に設定
                    string tmpOutputTimeData = tmpOutputTimeSettingVal;
                    // nullの場合は見逃す
                    if (!String.IsNullOrEmpty(tmpOutputTimeData))
                    {
                        // An empty output time is written through unchanged. Any other value must
                        // convert to digits.
                        if ( IsNumCheck(ConvertNumeric(tmpOutputTimeData).ToString()) == false)
                        {
                            // 数値データの確認
                            tmpOutputTimeData = SettingFileInputValueError;
                        }
                        else
                        {
                            // The accepted range is 50 to 1000 inclusive. Unlike the master
                            // number, the stored text is the parsed integer, so "0100" becomes
                            // "100", while "49" or "1001" become the error marker.
                            int tmpOnTime = int.Parse(ConvertNumeric(tmpOutputTimeData));
                            // 最大値と最小値
                            if (tmpOnTime < 50 || tmpOnTime > 1000)
                            {
                                tmpOutputTimeData = SettingFileInputValueError;
                            }
                            else
                            {
                                // 全角から半角に変換した値を取得
                                tmpOutputTimeData = tmpOnTime.ToString();
                            }
                        }
                    }
                    
                    // Both the text box and outputTimeSettingVal receive the result, including the
                    // error marker. The save handler writes outputTimeSettingVal into row 12.
                    outputTimeSettingValueTextBox.Text = tmpOutputTimeData;
                    outputTimeSettingVal = tmpOutputTimeData;
                }
            }
            catch (FileLoadException)
            {
                // Each failure, whether a missing file, a short row, a failed parse or a null
                // cell, shows the same format error message. Form fields are written one at a
                // time, so any already filled stay in place.
                MessageUtils.ShowError(ResourceMessage.M0510_E_FileFormatError, this);
                return;
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageUtils.ShowError(ResourceMessage.M0510_E_FileFormatError, this);
                return;
            }
            catch (Exception)
            {
                MessageUtils.ShowError(ResourceMessage.M0510_E_FileFormatError, this);
                return;                
            }
            finally
            {
                // モード判定中だった場合は再開
                if (receptionIdDispSetLabel.Checked)
                {
                    // タイマー稼働再開
                    this.IsReceptionIDTimerStopped = false;
                    this.IsModeCheckTimerStopped = false;
                }

                // The timers restart before synchronization is released. This runs on every exit
                // path, including the early returns.
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;                
            }    		
    	}

        /// <summary>
        /// ファイルを保存する機能 [設定欄内容をファイルへ保存する(&S)...]
        /// </summary>
        private void FileSettingSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving starts from a template file: its rows supply the labels and layout, and only
            // the value cells are replaced.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマー停止
                if (this.receptionIdDispSetLabel.Checked)
                {
                    // The timers are paused only while reception is active, and the finally block
                    // resumes them under the same condition.
                    this.IsReceptionIDTimerStopped = true;
                    this.IsModeCheckTimerStopped = true;
                }
                
                // ダイアログ生成
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {

                    // 規定パスと拡張子の設定
                    saveFileDialog.InitialDirectory = defaultDirectory;
                    saveFileDialog.Filter = FileMenuDialogFileFilter;
                    saveFileDialog.FilterIndex = 1;

                    // The template comes from the program install folder. If it is missing, the
                    // FileNotFoundException catch shows the master-file-not-found message rather
                    // than the format error.
                    string file = Path.Combine(ThemaEnvironment.ProgramInstallFolderPath, TemplateFileName);
                    using (FileStream fs = new FileStream(file,
                        FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // 文字列宣言
                        string strBuffer = null;

                        // 入力値チェック
                        if (IsChildIDSetVal() == false || IsOutputTimeSetVal() == false || IsMasterDeviceNumVal() == false)
                        {
                            // Because || short-circuits, the later checks are not called once an
                            // earlier one fails. Any failure stops the save before a dialog is
                            // shown, and the using block closes the template stream on return.
                            MessageUtils.ShowError(ResourceMessage.M0515_E_InputValueErrorAtSettingSave, this);
                            return;
                        }

                        // ファイルフォーマットのチェック
                        if (!IsSettingFileFormat(fs))
                        {
                            // The loop below reads lineData only after this check passes, the same
                            // order as in the load handler.
                            MessageUtils.ShowError(ResourceMessage.M0510_E_FileFormatError, this);
                            return;
                        }

                        // ファイルに書き込みを行う
                        for (int i = 0; i < lineData.Length; i++)
                        {                            
                            // Every row is kept: rows 2, 11 and any beyond 12 are copied through
                            // from the template as split.
                            string[] rowData = lineData[i].Split("\t".ToCharArray());

                            // masterSettingVal[0] and [1] replace column 1 of rows 0 and 1, while
                            // column 0 keeps the template text.
                            if (i <= 1)
                            {
                                // 親機番号と親機名
                                rowData[1] = masterSettingVal[i];
                            }
                            else if (i >= 3 && i <= 10)
                            {
                                // 子機番号と子機名と接点１と接点２
                                for (int j = 0; j < rowData.Length; j++)
                                {
                                    if (j == 1)
                                    {
                                        // Column 1 is the template's own text with the child ID
                                        // appended, so whatever the template holds there becomes a
                                        // prefix in front of the ID. When loading, an ID longer
                                        // than three characters is accepted only if it starts with
                                        // "id:".
                                        rowData[j] = rowData[j].ToString() + childIDSettingVal[i - 3, 0];
                                    }
                                    else if (j >= 2 && j <= 10)
                                    {
                                        // Columns 2 to 10 take indexes 1 to 9 of the child's
                                        // settings, the eight checkbox values and then the name,
                                        // mirroring the load layout. Template cells beyond column
                                        // 10 are kept.
                                        rowData[j] = childIDSettingVal[i - 3, j - 1];
                                    }
                                }
                            }
                            else if (i == 12)
                            {
                                // 出力時間
                                rowData[1] = outputTimeSettingVal;
                            }

                            // なしの場合はブランクを挿入する
                            for (int j = 0; j < rowData.Length; j++)
                            {
                                // Null and empty cells become String.Empty, so nothing is written
                                // between their tabs and ToString on the cell cannot fail.
                                if ( String.IsNullOrEmpty(rowData[j] ))
                                {
                                    rowData[j] = String.Empty;
                                }

                                // 行の最後の項目の後は改行する
                                if (j == (rowData.Length - 1))
                                {
                                    // Cells are joined with tabs and each row ends with
                                    // LineFeedCode, including the last, so the saved file has one
                                    // line per template row.
                                    strBuffer += rowData[j].ToString() + LineFeedCode;
                                }
                                else
                                {
                                    strBuffer += rowData[j].ToString() + "\t";
								}
                            }
                        }

                        // The "_" separator is passed only when both master number and name are
                        // set. Otherwise null is passed, and string.Format writes a null argument
                        // as empty text.
                        if (masterSettingVal[0] != null && masterSettingVal[1] != null)
                        {
                            // ファイル名は必ず付与する。
                            saveFileDialog.FileName = string.Format(DefaultNameOfSaveFile, "_", masterSettingVal[0], masterSettingVal[1]);
                        }
                        else
                        {
                            // ファイル名は必ず付与する。
                            saveFileDialog.FileName = string.Format(DefaultNameOfSaveFile, null, masterSettingVal[0], masterSettingVal[1]);
                        }
                        
                        // Cancelling returns before the copy below, so masterCurrentVal,
                        // childIDCurrentVal and outputTimeCurrentVal keep their previous values.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            using (Stream stream = saveFileDialog.OpenFile())
                            {
                                if (stream != null)
                                {
                                    // With the English install encoding, the file is written as
                                    // UTF-8 without a byte order mark. Any other installLangEncode
                                    // is passed to Encoding.GetEncoding.
                                    if (installLangEncode == EnEncode)
                                    {
                                        using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
                                        {
                                            writer.Write(strBuffer);
                                        }
                                    }
                                    else
                                    {
                                        using (StreamWriter writer = new StreamWriter(stream, Encoding.GetEncoding(installLangEncode)))
                                        {
                                            writer.Write(strBuffer);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            return;
                        }

                        // 入力値が正常であれば設定保持値に書き込む
                        for (int i = 0; i < masterCurrentVal.Length; i++)
                        {
                            // This is reached only after the write finished without throwing; the
                            // setting values then become the current values.
                            masterCurrentVal[i] = masterSettingVal[i];
                        }

                        for (int j = 0; j < 8; j++)
                        {
                            for (int i = 0; i < 10; i++)
                            {
                                // An unset child cell is stored as null in childIDCurrentVal,
                                // never as an empty string.
                                if (string.IsNullOrEmpty(childIDSettingVal[j, i]))
                                {
                                    childIDCurrentVal[j, i] = null;
                                }
                                else
                                {
                                    childIDCurrentVal[j, i] = childIDSettingVal[j, i];
                                }
                            }
                        }

                        // outputTimeCurrentVal is copied as is, without the null normalization
                        // applied to the child cells.
                        outputTimeCurrentVal = outputTimeSettingVal;
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                // A missing template, a failed load and any unexpected exception all show the
                // master-file-not-found message.
                MessageUtils.ShowError(ResourceMessage.M0511_E_MasterFileNotFoundError, this);
                return;
            }
            catch (FileLoadException)
            {
                MessageUtils.ShowError(ResourceMessage.M0511_E_MasterFileNotFoundError, this);
                return;
            }
            catch (System.UnauthorizedAccessException)
            {
                // Access denied, on the template or on the chosen output file, reports the file
                // format error.
                MessageUtils.ShowError(ResourceMessage.M0510_E_FileFormatError, this);
                return;
            }
            catch (Exception)
            {
                MessageUtils.ShowError(ResourceMessage.M0511_E_MasterFileNotFoundError, this);
                return;
            }
            finally
            {
                // モード判定中だった場合は再開
                if (receptionIdDispSetLabel.Checked)
                {
                    // タイマー稼働再開
                    this.IsReceptionIDTimerStopped = false;
                    this.IsModeCheckTimerStopped = false;
                }
                // This runs on every exit, including the validation failures and a cancelled
                // dialog.
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
            }
        }
        #endregion

        #region 表示メニューの機能

        /// <summary>
        /// 親機/名称表示エリアの機能
        /// </summary>
        void DispNamesAreaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Only SetTimerSynchronizing is used here; the reception timers and UI blocking are
            // left as they are.
            try
            {
                SetTimerSynchronizing(true);

                // Both panels follow the menu item's Checked state, so the check mark and the
                // panels' visibility always agree after the click.
                masterDevicePanel.Visible = dispNamesAreaToolStripMenuItem.Checked;
                childNameSettingPanel.Visible = dispNamesAreaToolStripMenuItem.Checked;

                /*
                 * UI制御：表示・非表示が切り替わるので、フォーカスを設定する。
                 */
                
                if (dispNamesAreaToolStripMenuItem.Checked)
                {
                    // 親機番号設定
                    masterDeviceNumSetTextBox.Focus();
                }
                else
                {
                    // 設定欄をクリアするボタンにフォーカスを移動する。
                    formClearButton.Focus();
                }
            }
            finally
            {
                SetTimerSynchronizing(false);
            }
        }

        /// <summary>
        /// 出力時間設定表示エリアの機能
        /// </summary>
        void DispParentDeviceOnTimeAreaToolStripMenuItem_Click( object sender, EventArgs e )
        {
            try
            {
                SetTimerSynchronizing(true);

                // Focus is handled only when hiding; showing the panel leaves focus where it is.
                outputTimeSetUnitPanel.Visible = dispParentDeviceOnTimeAreaToolStripMenuItem.Checked;

                /*
                 * UI制御：表示・非表示が切り替わるので、フォーカスを設定する。
                 */
                if (!dispParentDeviceOnTimeAreaToolStripMenuItem.Checked)
                {
                    // Focus returns true only when the text box actually took focus, and in that
                    // case focus is moved on to the register button.
                    if (outputTimeSettingValueTextBox.Focus())
                    {
                        // 親機に登録ボタンにフォーカスを移動する。
                        registerToMasterButton.Focus();
                    }

                }
            }
            finally
            {
                SetTimerSynchronizing(false);
            }
        }

        /// <summary>
        /// 子機IDの受信メニューの機能
        /// </summary>
        void DispReceiveChildDeviceIDAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In-flight commands are aborted first, and the handler then sleeps half a second on
            // the UI thread before showing or hiding the reception panel.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // CallAbort is set on all three command objects. The show and cancel branches
                // clear it again, but on the hide path the flags stay set after the finally block.
                readCommandForExecute.CallAbort = true;
                readCommandForModeChecker.CallAbort = true;
                directiveCommandForElapsed.CallAbort = true;
                System.Threading.Thread.Sleep(500);

                // Showing the panel only reveals it and lets commands run again; reception itself
                // is started by the reception toggle.
                if (dispReceiveChildDeviceIDAreaToolStripMenuItem.Checked)
                {
                    receptionIdSetUnitPanel.Visible = true;
                    readCommandForExecute.CallAbort = false;
                    readCommandForModeChecker.CallAbort = false;
                    directiveCommandForElapsed.CallAbort = false;
                }
                else
                {

                    // Hiding the panel while reception is running needs confirmation. OK unchecks
                    // the toggle, ends execution and restores the mode.
                    if (this.receptionIdDispSetLabel.Checked == true)
                    {
                        if (MessageUtils.ShowQuestion(ResourceMessage.M0503_Q_EndReception, this) == DialogResult.OK)
                        {
                            this.receptionIdDispSetLabel.Checked = false;

                            // 停止
                            this.ExecuteEnd();

                            // モードを元に戻す
                            RevertMode();
                        }
                        else
                        {
                            // Cancelling restores the menu check mark and lets commands run again,
                            // leaving the panel and reception as they were.
                            dispReceiveChildDeviceIDAreaToolStripMenuItem.Checked = true;
                            readCommandForExecute.CallAbort = false;
                            readCommandForModeChecker.CallAbort = false;
                            directiveCommandForElapsed.CallAbort = false;
                            return;
                        }
                    }
                    
                    receptionIdSetUnitPanel.Visible = false;

                    // The eight received ID labels and child number boxes are reset, so received
                    // data not yet applied with the reception-pack button is discarded.
                    for (int i = 0; i < 8; i++)
                    {
                        FindChildIDLabel(i).ResetText();
                        FindChildNoTextBox(i).ResetText();
                    }

                    /*
                     * UI制御：表示・非表示が切り替わるので、フォーカスを設定する。
                     */

                    if (receptionIdSetUnitPanel.ContainsFocus)
                    {
                        // 次のコントロールにフォーカスを移動する。
                        SelectNextControl((Control)this.receptionIdSetUnitPanel, true, true, true, true);
                    }
                }

            }
            finally
            {
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
            }
        }
        #endregion

        #region UI操作センターの機能


        /// <summary>
        /// 設定欄クリアボタンの機能
        /// </summary>
        void FormClearButton_Click(object sender, EventArgs e)
        {
            // Only the child IDs and output checkboxes are cleared; the master fields, child names
            // and output time are left.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;
            
                // 子機IDと接点の設定を消す

                for (int i = 1; i < 16; i += 2)
                {
                    // Odd table rows 1 to 15 in column 2 are the eight child ID controls, and
                    // setting Text to null empties them.
                    childSettnigTableLayoutPanel.GetControlFromPosition(2, i).Text = null;
                }

                // row and col are both 1-based, covering the 8 × 8 grid of output checkboxes named
                // by OutputCheckBoxNameFormat.
                for (int row = 1; row < 9; row++ )
                {                    
                    for ( int col = 1; col < 9; col++ )
                    {
                        string formControlName = string.Format(OutputCheckBoxNameFormat, row, col);
                        CheckBox tmpCheckBox = (CheckBox)FindControlByFieldName(this, formControlName);
                        tmpCheckBox.Checked = false;
                    }
                }
            }
            finally
            {
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
            }
        }

        /// <summary>
        /// 子機ID入力欄の機能
        /// </summary>
        void ChildId_DragDrop(object sender, DragEventArgs e)
        {
            // A dropped string is copied into the child ID box unless another row already holds
            // the same text.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマー停止
                if (this.receptionIdDispSetLabel.Checked)
                {
                    this.IsReceptionIDTimerStopped = true;
                    this.IsModeCheckTimerStopped = true;
                }

                // Non-string data is ignored, and the finally block still resumes the timers.
                if (!e.Data.GetDataPresent(typeof(string))) 
                {
                    return;
                }
            
                // ドラッグ通過データ格納
                string passChildID = e.Data.GetData(typeof(string)).ToString();
                // フィールド名を取得して、設定対象のCHを割り出す
                string tmpFieldName = ((TextBox)sender).Name.Replace(string.Format(ChildIDFieldNameFormat, string.Empty), String.Empty);

                // 空のデータの場合は何もしない
                if (String.IsNullOrEmpty(passChildID))
                {
                    return;
                }
            

                // 判定用データ
                string preChildID;

                // 他の行に同じIDが登録されていないか確認
                for ( int row = 1; row < 9; row++ )
                {                
                    // tmpFieldName is the sender's name with the ChildIDFieldNameFormat text
                    // removed. It is compared with row.ToString(), so it must reduce to the row's
                    // number for the target row to be skipped. For example, with the target in row
                    // 3, rows 1, 2 and 4 to 8 are compared.
                    if ( row.ToString() != tmpFieldName )
                    {
                        // A 1-based row r maps to table row r * 2 - 1, so row 1 is table row 1 and
                        // row 8 is table row 15.
                        preChildID = childSettnigTableLayoutPanel.GetControlFromPosition(2, row * 2 - 1).Text;
                        
                        // The comparison is exact text with no ConvertNumeric, trimming or case
                        // folding, so "0012345" and "ID:0012345" count as different.
                        if (preChildID == passChildID)
                        {                        
                            // すでに登録があった場合はエラー
							string formatMsg = ResourceMessage.M0516_E_InputValueErrorAtDragDropChildID;
                            MessageUtils.ShowError(String.Format(formatMsg, tmpFieldName, row), this);
                            return;
                        }
                    }
               }

                // 子機ID設定値テキストボックスに書き込み
               ((TextBox)sender).Text = passChildID;
            }
            finally
            {
                if (this.receptionIdDispSetLabel.Checked)
                {
                    this.IsReceptionIDTimerStopped = false;
                    this.IsModeCheckTimerStopped = false;
                }
                // The timers resume only while reception is active, on every exit including a
                // rejected drop.
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
            }
        }
        #endregion

        #region 受信ID確認の機能

        /// <summary>
        /// 受信センターの機能
        /// </summary>
        void ReceptionIdDispSetLabel_Click(object sender, EventArgs e)
        {
            // The control is a toggle: its checked state after the click decides whether reception
            // starts or, after confirmation, stops.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // Pending commands are aborted and the handler waits half a second on the UI
                // thread before switching. The finally block clears all three abort flags
                // whichever path is taken.
                readCommandForExecute.CallAbort = true;
                readCommandForModeChecker.CallAbort = true;
                directiveCommandForElapsed.CallAbort = true;
                System.Threading.Thread.Sleep(500);

                // 通信の終了／開始はボタンのトグルで行う
                if (receptionIdDispSetLabel.Checked)
                {
                    // 受信ボタンが押下された場合、計測回数をリセットし、受信開始となる

                    prevCounter = -1;

                    // まず通信モードの確認とマスターの切り替えを行う。
                    if (ChangeActionMode() == false)
                    {
                        // When the mode change fails, the toggle is unchecked and execution ends.
                        // The return still passes through the finally block, which clears the
                        // abort flags.
                        this.receptionIdDispSetLabel.Checked = false;
                        this.ExecuteEnd();
                        return;
                    }

                    // ここから先は通信開始のアクティブ状態

                    // タイマー稼働再開
                    this.IsReceptionIDTimerStopped = false;
                    this.IsModeCheckTimerStopped = false;
                    readCommandForExecute.CallAbort = false;
                    readCommandForModeChecker.CallAbort = false;
                    directiveCommandForElapsed.CallAbort = false;

                    // モードチェックタイマーの設定
                    modeCheckTimer = new System.Timers.Timer();
                    // The setting is in seconds and is multiplied by 1000 for the millisecond
                    // Interval, so 2 seconds gives 2000 ms. A new timer object is created each
                    // time reception starts, and with no SynchronizingObject set,
                    // System.Timers.Timer raises Elapsed on a thread-pool thread.
                    modeCheckTimer.Interval = 1000 * Settings.Default.TestingWirelessForm_ModeCheck_Interval_sec;
                    modeCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(ModeCheck_Elapsed);
                    modeCheckTimer.Start();

                    // IDを受信するタイマーの設定
                    receptionIDTimer = new System.Timers.Timer();
                    // The ID reception interval reuses the setting named
                    // TestingWirelessForm_ExecuteTest_Interval_sec.
                    receptionIDTimer.Interval = 1000 * Settings.Default.TestingWirelessForm_ExecuteTest_Interval_sec;
                    receptionIDTimer.Elapsed += new System.Timers.ElapsedEventHandler(IDReception_Elapsed);
                    receptionIDTimer.Start();

                    // UI制御：ステータス表示を通信中にする
                    ControlUtils.SetToolTip(serialPortCommunicatingLabel, toolTip1, ResourceDisplayText.CommonStatusBar_CommunicatingMessage);


                }
                else
                {
                    // 受信ボタンを再度押下した場合は全受信終了を表す

                    if (MessageUtils.ShowQuestion(ResourceMessage.M0503_Q_EndReception, this) == DialogResult.OK)
                    {
                       // ユーザーが受信終了を了解した

                       // 停止
                       this.ExecuteEnd();

                       // モードを元に戻す
                       RevertMode();
                    }
                    else
                    {
                       // 通信を継続するのでここで終了
                       this.receptionIdDispSetLabel.Checked = true;
                       return;
                    }
                }
            }
            finally
            {

                // This runs on every path: it releases synchronization and blocking and clears the
                // abort flags, including after reception has been stopped.
                SetTimerSynchronizing(false);

                // ブロック状態を解除する
                IsUITimeElapsedBlocked = false;
                readCommandForExecute.CallAbort = false;
                readCommandForModeChecker.CallAbort = false;
                directiveCommandForElapsed.CallAbort = false;

            }
        }
        #endregion

        #region 受信IDドラッグの機能

        /// <summary>
        /// 受信IDドラッグ認証UIイベント
        /// </summary>
        void ChildId_DragEnter(object sender, DragEventArgs e)
        {
            // Fires when a drag enters a child ID box. The timers are paused and resumed within
            // this one call rather than for the whole drag.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマー停止
                if (this.receptionIdDispSetLabel.Checked)
                {
                    this.IsReceptionIDTimerStopped = true;
                    this.IsModeCheckTimerStopped = true;
                }

                // ドラッグできるデータは文字列のみ
                if (e.Data.GetDataPresent(typeof(string))) 
                {
                    // Copy is the only effect offered, and only for string data; the drop handler
                    // checks the same condition again.
                    e.Effect = DragDropEffects.Copy;
                } 
                else 
				{
                    e.Effect = DragDropEffects.None;
                }
            }
            finally
            {
                if (this.receptionIdDispSetLabel.Checked)
                {
                    this.IsReceptionIDTimerStopped = false;
                    this.IsModeCheckTimerStopped = false;
                }
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;

            }
        }
        #endregion

        #region 受信パックボタンの機能
        /// <summary>
        /// 受信パックを適応するボタン機能
        /// </summary>
        void ReceptionIdInputButton_Click(object sender, EventArgs e)
        {

            // Applies received child IDs to the child ID boxes by their child numbers, after range
            // and duplicate checks and an overwrite confirmation.
            try
            {
                SetTimerSynchronizing(true);
                IsUITimeElapsedBlocked = true;

                // タイマー停止
                if (this.receptionIdDispSetLabel.Checked)
                {
                    this.IsReceptionIDTimerStopped = true;
                    this.IsModeCheckTimerStopped = true;
                }

                // 受信したID等の値を書き込むための配列群
                // [,0]子機ID、[,1]子機番号
                string[,] receptionVal = new string[8, 2];
                // 子機IDのみ記録するための配列
                string[] childIDVal = new string[8];

                // 準備：子機IDを配列に取り込む

                for (int i = 0; i < 8; i++)
                {
                    // 入力設定欄空白チェック
                    TextBox tmpChildIDTextbox = (TextBox)FindControlByFieldName(this, string.Format(ChildIDFieldNameFormat, i + 1));
                    
                    // childIDVal holds the current IDs by 0-based row, with empty boxes as null.
                    // It is used only for the duplicate check below and is never written back to
                    // the form.
                    if ( string.IsNullOrEmpty(tmpChildIDTextbox.Text))
                    {
                        childIDVal[i] = null;
                    }
                    else
                    {
                        // Existing IDs go through ConvertNumeric but received IDs do not, so the
                        // merged comparison below sees converted text for kept rows and raw label
                        // text for received ones.
                        childIDVal[i] = ConvertNumeric(tmpChildIDTextbox.Text);
                    }
                }

                // 受信したデータを入力設定欄に記述するための整形作業
                int receptionIndex = 0;
                for (int i = 0; i < 8; i++)
                {
                    // Only slots with both a received ID and a child number count; a slot with
                    // either one empty is skipped without an error.
                    if ( !string.IsNullOrEmpty(FindChildIDLabel(i).Text ) && !string.IsNullOrEmpty(FindChildNoTextBox(i).Text ))
                    {
                        string tmpReceptionChildID = FindChildIDLabel(i).Text;
                        string tmpReceptionChildNo = FindChildNoTextBox(i).Text;

                        // IsNumCheck runs on the raw number before ConvertNumeric, while the parse
                        // below uses the converted text.
                        if(IsNumCheck(tmpReceptionChildNo) == false)
                        {
                            MessageUtils.ShowError(ResourceMessage.M0504_E_InputValueErrorAtReceptionChildID, this);
                            return;
                        }

                        // 受信エラー（数値以外はありえない）
                        if (!string.IsNullOrEmpty(tmpReceptionChildNo))
                        {
                            // 受信データをdecimalに変換して比較する
                            int childIDDecimalData = int.Parse(ConvertNumeric(tmpReceptionChildNo));
                            // The child number must be 1 to 8 because it names the target row. "0"
                            // or "9" stops the whole apply with an error, and nothing is written.
                            if (childIDDecimalData < 1 || childIDDecimalData > 8)
                            {
                                MessageUtils.ShowError(ResourceMessage.M0504_E_InputValueErrorAtReceptionChildID, this);
                                return;
                            }
                            // Valid pairs are packed from index 0 with no gaps, so receptionVal
                            // index i need not match label slot i when earlier slots were skipped.
                            // The number is stored as the parsed integer text, so "03" becomes
                            // "3".
                            receptionVal[receptionIndex, 0] = tmpReceptionChildID;
                            receptionVal[receptionIndex, 1] = childIDDecimalData.ToString();
                            receptionIndex += 1;
                        }
                    }
                }

                // ----------------------------------------
                // 受信したデータをエラーチェック
                // ----------------------------------------
                if (string.IsNullOrEmpty(receptionVal[0, 0]))
                {
                    // Entries are packed from the front, so an empty first slot means no valid
                    // pair was found, and the handler returns without a message.
                    return;
                }

                // -------------------------------------------
                // 受信したIDのエラーチェック
                // -------------------------------------------

                receptionIndex = 0;
                // Each packed entry is compared with every later entry for a repeated ID or child
                // number. Slots after the last entry hold null.
                for (int i = 0; i < 8; i++)
                {
                    // 受信IDチェック作業
                    if (!string.IsNullOrEmpty(receptionVal[i, 0]))
                    {
                
                        // Packed indexing lets receptionIndex follow i here.
                        string recID = receptionVal[receptionIndex, 0];
                        string recPort = receptionVal[receptionIndex, 1];

                        for (int j = receptionIndex + 1; j < 8; j++)
                        {
                            // 受信IDが重複していないか
                            if (recID == receptionVal[j, 0])
                            {
                                // 受信値が重複
                                MessageUtils.ShowError(ResourceMessage.M0504_E_InputValueErrorAtReceptionChildID, this);
                                // Two label slots carrying the same received ID stop the apply
                                // with the reception error.
                                return;
                            }

                            // ChNoが被る場所はないか
                            if (ConvertNumeric(recPort) == ConvertNumeric(receptionVal[j, 1]))
                            {
                                // 受信値が重複
                                MessageUtils.ShowError(ResourceMessage.M0504_E_InputValueErrorAtReceptionChildID, this);
                                // Two IDs aimed at the same child number, such as both numbered 4,
                                // are also rejected.
                                return;
                            }
                        }
                
                        // 受信内容でテキスト再構成するための作業
                        childIDVal[int.Parse(recPort) - 1] = recID;
                    }
                    receptionIndex += 1;
                }

                // ------------------------------------------------
                // 書き込み後のIDのエラーチェック（重複不可）
                // ------------------------------------------------
            
                for (int q = 0; q < 8; q++ )
                {
                    // すでにIDの入力がある場合
                    if( !string.IsNullOrEmpty( childIDVal[q] ) )
                    {
                        // 設定欄のID
                        string tmpCID = childIDVal[q];

                        // 以降の設定欄に同じIDがないか
                        for (int r = q + 1; r < 8; r++)
                        {
                            // This catches clashes between received and kept IDs. If row 2 already
                            // holds "0012345" and that ID is received for child number 5, rows 2
                            // and 5 both hold it after the overlay, and the apply is refused.
                            if (tmpCID == childIDVal[r])
                            {
                                // 受信値が重複
                                MessageUtils.ShowError(ResourceMessage.M0504_E_InputValueErrorAtReceptionChildID, this);
                                return;
                            }
                        }
                    }
                }

                // 書き込み確認ダイアログ
                if (MessageUtils.ShowQuestion(ResourceMessage.M0505_Q_OverwriteConfirmation, this) == DialogResult.OK)
                {
                    // ユーザーが上書きを了解した
                    for (int i = 0; i < 8; i++)
                    {
                        // なしが入っていた場合は除外
                        if (!string.IsNullOrEmpty(receptionVal[i, 0]))
                        {
                            // 値を取り出す
                            string tmpID = receptionVal[i, 0];
                            // receptionVal[i, 1] is the 1-based child number, which maps to table
                            // row tmpRow * 2 - 1; for example, child number 3 goes to table row 5.
                            // Rows without a received pair are left as they are.
                            int tmpRow = int.Parse(receptionVal[i, 1]);
                            childSettnigTableLayoutPanel.GetControlFromPosition(2, tmpRow * 2 - 1).Text = tmpID;
                        }
                    }
                }
                else
                {
                    // 上書きしないのでここで終了
                    return;
                }
            }
            finally
            {
                // モード判定中だった場合は再開
                if (this.receptionIdDispSetLabel.Checked)
                {
                    // タイマー稼働再開
                    this.IsReceptionIDTimerStopped = false;
                    this.IsModeCheckTimerStopped = false;
                }
                // The timers resume only while reception is active, on every exit including the
                // error returns and a declined overwrite.
                SetTimerSynchronizing(false);
                IsUITimeElapsedBlocked = false;
            }
        }
        #endregion

    }
}

/*
 * Presents a settings dialog that loads saved option flags into checkboxes and number boxes when
 * the form loads, lets the user edit them, and writes them back through the same SettingFlag
 * instance. Each number box is enabled only while its checkbox is ticked, and the width and height
 * boxes can be locked to a 4:3 ratio. OK copies the controls into the flags and saves them. The
 * batch button does the same copy but saves to a path chosen in a save dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvaLin
{
    public class Titanion_option : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the Load handler, so it is null until the form has loaded; setFlags and both
        /// save buttons depend on it.
        /// </summary>
        private SettingFlag flags;
        /// <summary>
        /// Mirrors the 4:3 checkbox; the width and height handlers rescale the other box only while
        /// it is true.
        /// </summary>
        private bool fixedRatio_flg;
        /// <summary>
        /// Set just before one size handler writes the other box, so that box's ValueChanged
        /// handler clears it and returns instead of writing back and looping.
        /// </summary>
        private bool fixedRatioDis_flg;
        private System.ComponentModel.IContainer components;
        private CheckBox noSound_checkBox;
        private CheckBox res_checkBox;
        private CheckBox brightness_checkBox;
        private NumericUpDown brightness_numericUpDown;
        private Label label1;
        private Label label3;
        private Label label7;
        private Label label8;
        private NumericUpDown resY_numericUpDown;
        private Label label5;
        private Label label6;
        private NumericUpDown resX_numericUpDown;
        private CheckBox fixedRatio_checkBox;
        private CheckBox buttonReversed_checkBox;
        private CheckBox trail_checkBox;
        private Button ok_button;
        private Button bat_button;
        private Button cancel_button;
        private CheckBox fullscreen_checkBox;
        private CheckBox nowait_checkBox;
        private CheckBox BgmVol_checkBox;
        private Label label2;
        private NumericUpDown BgmVol_numericUpDown;
        private Label label4;
        private Label label9;
        private NumericUpDown SeVol_numericUpDown;
        private Label label10;
        private CheckBox SeVol_checkBox;
        private CheckBox random_checkBox;

        public Titanion_option()
        {
            InitializeComponent();
        }

        private void Titanion_option_Load(object sender, EventArgs e)
        {
            flags = new SettingFlag();
            flags.loadOption();
            setFormOption();
        }

        /// <summary>
        /// Only options whose flag is set touch the controls, and cleared options keep the designer
        /// defaults. Ticking a checkbox here fires its CheckedChanged handler, which enables the
        /// matching number box. A stored value outside a box's Minimum to Maximum range makes the
        /// Value setter throw.
        /// </summary>
        private void setFormOption()
        {
            if ( flags.Brightness_flg ) {
                brightness_checkBox.Checked = true;
                brightness_numericUpDown.Value = flags.Brightness;
            }
            if ( flags.Fullscreen_flg ) {
                fullscreen_checkBox.Checked = true;
            }
            if ( flags.Res_flg ) {
                res_checkBox.Checked = true;
                // The 4:3 box is still unticked at this point, so setting width and height here
                // does not rescale either one.
                resX_numericUpDown.Value = flags.Res_x;
                resY_numericUpDown.Value = flags.Res_y;
            }
            if ( flags.NoSound_flg ) {
                noSound_checkBox.Checked = true;
            }
            if ( flags.BgmVol_flg ) {
                BgmVol_checkBox.Checked = true;
                BgmVol_numericUpDown.Value = flags.BgmVol;
            }
            if ( flags.SeVol_flg ) {
                SeVol_checkBox.Checked = true;
                SeVol_numericUpDown.Value = flags.SeVol;
            }
            if ( flags.ButtonReversed_flg ) {
                buttonReversed_checkBox.Checked = true;
            }
            if ( flags.Trail_flg ) {
                trail_checkBox.Checked = true;
            }
            if ( flags.Nowait_flg ) {
                nowait_checkBox.Checked = true;
            }
            if ( flags.Random_flg ) {
                random_checkBox.Checked = true;
            }
        }

        private void brightness_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if( brightness_checkBox.Checked ) {
                brightness_numericUpDown.Enabled = true;
            } else {
                brightness_numericUpDown.Enabled = false;
            }
        }

        private void res_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if( res_checkBox.Checked ) {
                resX_numericUpDown.Enabled = true;
                resY_numericUpDown.Enabled = true;
                fixedRatio_checkBox.Enabled = true;
            } else {
                resX_numericUpDown.Enabled = false;
                resY_numericUpDown.Enabled = false;
                fixedRatio_checkBox.Enabled = false;
            }
        }

        private void fixedRatio_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking it does not rescale the current sizes; the ratio is applied on the next
            // width or height change.
            fixedRatio_flg = fixedRatio_checkBox.Checked;
        }

        private void resX_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if( fixedRatioDis_flg ) {
                fixedRatioDis_flg = false;
            } else {
                if( fixedRatio_flg ) {
                    // Height is three quarters of the width with integer division, e.g. 800 gives
                    // 600 and 641 gives 480. Width 1 gives 0, which is clamped to the box minimum
                    // of 1.
                    int result = ((int)resX_numericUpDown.Value) * 3 / 4;
                    if( result < 1 ) {
                        result = 1;
                    } else if( result>9999 ) {
                        result = 9999;
                    }

                    // The flag is set only when the value really changes, because an unchanged
                    // Value raises no ValueChanged. Otherwise the flag would stay set and swallow
                    // the user's next height edit.
                    if( resY_numericUpDown.Value != result ) {
                        fixedRatioDis_flg = true;
                        resY_numericUpDown.Value = result;
                    }
                }
            }
        }

        private void resY_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if ( fixedRatioDis_flg ) {
                fixedRatioDis_flg = false;
            } else {
                if ( fixedRatio_flg ) {
                    // Width is four thirds of the height, e.g. 480 gives 640; 9999 gives 13332,
                    // which is clamped to the box maximum of 9999.
                    int result = ((int)resY_numericUpDown.Value) * 4 / 3;
                    if ( result < 1 ) {
                        result = 1;
                    } else if ( result > 9999 ) {
                        result = 9999;
                    }
                    if ( resX_numericUpDown.Value != result ) {
                        fixedRatioDis_flg = true;
                        resX_numericUpDown.Value = result;
                    }
                }
            }
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            // Controls are copied into the flags before saving, and the form closes even when
            // saving fails, after the warning.
            setFlags();
            if ( !flags.saveOption(0, "") ) {
                MessageBox.Show("ファイルの保存に失敗しました…。", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Close();
        }

        private void bat_button_Click(object sender, EventArgs e)
        {
            // The flags are updated before the dialog opens, so cancelling leaves them changed but
            // keeps the form open.
            setFlags();
            //ファイル作成ダイアログを作る
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            //ファイル名と拡張子と初期フォルダを指定
            dialog.FileName = "Titanion.bat";
            dialog.Filter = "batファイル(*.bat)|*.bat";
            dialog.InitialDirectory = fileIO.GetAppPath();
            if (dialog.ShowDialog() == DialogResult.OK) {
                if ( !flags.saveOption(1, dialog.FileName) ) {
                    MessageBox.Show("ファイルの保存に失敗しました…。","",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Every value is copied, including those of disabled number boxes; the matching _flg field
        /// records whether the option is in use.
        /// </summary>
        private void setFlags()
        {
            flags.Brightness_flg = brightness_checkBox.Checked;
            flags.Brightness = (int)brightness_numericUpDown.Value;
            flags.Fullscreen_flg = fullscreen_checkBox.Checked;
            flags.Res_flg = res_checkBox.Checked;
            flags.Res_x = (int)resX_numericUpDown.Value;
            flags.Res_y = (int)resY_numericUpDown.Value;
            flags.NoSound_flg = noSound_checkBox.Checked;
            flags.BgmVol_flg = BgmVol_checkBox.Checked;
            flags.BgmVol = (int)BgmVol_numericUpDown.Value;
            flags.SeVol_flg = SeVol_checkBox.Checked;
            flags.SeVol = (int)SeVol_numericUpDown.Value;
            flags.ButtonReversed_flg = buttonReversed_checkBox.Checked;
            flags.Trail_flg = trail_checkBox.Checked;
            flags.Nowait_flg = nowait_checkBox.Checked;
            flags.Random_flg = random_checkBox.Checked;
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BgmVol_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BgmVol_checkBox.Checked) {
                BgmVol_numericUpDown.Enabled = true;
            } else {
                BgmVol_numericUpDown.Enabled = false;
            }
        }

        private void SeVol_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SeVol_checkBox.Checked) {
                SeVol_numericUpDown.Enabled = true;
            } else {
                SeVol_numericUpDown.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing&&components!=null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every number box starts disabled and is enabled only through its checkbox handler.
        /// Brightness sets no Minimum or Maximum, so it keeps the NumericUpDown default of 0 to
        /// 100, while sizes allow 1 to 9999 and volumes 0 to 128.
        /// </summary>
        private void InitializeComponent() {
            this.fullscreen_checkBox = new System.Windows.Forms.CheckBox();
            this.fixedRatio_checkBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.resY_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.resX_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.brightness_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.noSound_checkBox = new System.Windows.Forms.CheckBox();
            this.res_checkBox = new System.Windows.Forms.CheckBox();
            this.brightness_checkBox = new System.Windows.Forms.CheckBox();
            this.trail_checkBox = new System.Windows.Forms.CheckBox();
            this.buttonReversed_checkBox = new System.Windows.Forms.CheckBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.bat_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.nowait_checkBox = new System.Windows.Forms.CheckBox();
            this.BgmVol_checkBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BgmVol_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SeVol_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.SeVol_checkBox = new System.Windows.Forms.CheckBox();
            this.random_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.resY_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resX_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BgmVol_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeVol_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // fullscreen_checkBox
            // 
            this.fullscreen_checkBox.AutoSize = true;
            this.fullscreen_checkBox.Location = new System.Drawing.Point(12, 269);
            this.fullscreen_checkBox.Name = "fullscreen_checkBox";
            this.fullscreen_checkBox.Size = new System.Drawing.Size(119, 16);
            this.fullscreen_checkBox.TabIndex = 17;
            this.fullscreen_checkBox.Text = "フルスクリーンで起動";
            this.fullscreen_checkBox.UseVisualStyleBackColor = true;
            // 
            // fixedRatio_checkBox
            // 
            this.fixedRatio_checkBox.AutoSize = true;
            this.fixedRatio_checkBox.Enabled = false;
            this.fixedRatio_checkBox.Location = new System.Drawing.Point(33, 131);
            this.fixedRatio_checkBox.Name = "fixedRatio_checkBox";
            this.fixedRatio_checkBox.Size = new System.Drawing.Size(72, 16);
            this.fixedRatio_checkBox.TabIndex = 16;
            this.fixedRatio_checkBox.Text = "4:3で固定";
            this.fixedRatio_checkBox.UseVisualStyleBackColor = true;
            this.fixedRatio_checkBox.CheckedChanged += new System.EventHandler(this.fixedRatio_checkBox_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "高さ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "（default=480）";
            // 
            // resY_numericUpDown
            // 
            this.resY_numericUpDown.Enabled = false;
            this.resY_numericUpDown.Location = new System.Drawing.Point(102, 106);
            this.resY_numericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.resY_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.resY_numericUpDown.Name = "resY_numericUpDown";
            this.resY_numericUpDown.Size = new System.Drawing.Size(45, 19);
            this.resY_numericUpDown.TabIndex = 13;
            this.resY_numericUpDown.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.resY_numericUpDown.ValueChanged += new System.EventHandler(this.resY_numericUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "幅";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(153, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "（default=640）";
            // 
            // resX_numericUpDown
            // 
            this.resX_numericUpDown.Enabled = false;
            this.resX_numericUpDown.Location = new System.Drawing.Point(102, 81);
            this.resX_numericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.resX_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.resX_numericUpDown.Name = "resX_numericUpDown";
            this.resX_numericUpDown.Size = new System.Drawing.Size(45, 19);
            this.resX_numericUpDown.TabIndex = 10;
            this.resX_numericUpDown.Value = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.resX_numericUpDown.ValueChanged += new System.EventHandler(this.resX_numericUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "明るさ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "（0～100\u3000default=100）";
            // 
            // brightness_numericUpDown
            // 
            this.brightness_numericUpDown.Enabled = false;
            this.brightness_numericUpDown.Location = new System.Drawing.Point(102, 34);
            this.brightness_numericUpDown.Name = "brightness_numericUpDown";
            this.brightness_numericUpDown.Size = new System.Drawing.Size(39, 19);
            this.brightness_numericUpDown.TabIndex = 4;
            this.brightness_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // noSound_checkBox
            // 
            this.noSound_checkBox.AutoSize = true;
            this.noSound_checkBox.Location = new System.Drawing.Point(12, 153);
            this.noSound_checkBox.Name = "noSound_checkBox";
            this.noSound_checkBox.Size = new System.Drawing.Size(98, 16);
            this.noSound_checkBox.TabIndex = 3;
            this.noSound_checkBox.Text = "音を再生しない";
            this.noSound_checkBox.UseVisualStyleBackColor = true;
            // 
            // res_checkBox
            // 
            this.res_checkBox.AutoSize = true;
            this.res_checkBox.Location = new System.Drawing.Point(12, 59);
            this.res_checkBox.Name = "res_checkBox";
            this.res_checkBox.Size = new System.Drawing.Size(110, 16);
            this.res_checkBox.TabIndex = 2;
            this.res_checkBox.Text = "画面サイズを変更";
            this.res_checkBox.UseVisualStyleBackColor = true;
            this.res_checkBox.CheckedChanged += new System.EventHandler(this.res_checkBox_CheckedChanged);
            // 
            // brightness_checkBox
            // 
            this.brightness_checkBox.AutoSize = true;
            this.brightness_checkBox.Location = new System.Drawing.Point(12, 12);
            this.brightness_checkBox.Name = "brightness_checkBox";
            this.brightness_checkBox.Size = new System.Drawing.Size(120, 16);
            this.brightness_checkBox.TabIndex = 0;
            this.brightness_checkBox.Text = "画面の明るさを変更";
            this.brightness_checkBox.UseVisualStyleBackColor = true;
            this.brightness_checkBox.CheckedChanged += new System.EventHandler(this.brightness_checkBox_CheckedChanged);
            // 
            // trail_checkBox
            // 
            this.trail_checkBox.AutoSize = true;
            this.trail_checkBox.Location = new System.Drawing.Point(12, 313);
            this.trail_checkBox.Name = "trail_checkBox";
            this.trail_checkBox.Size = new System.Drawing.Size(142, 16);
            this.trail_checkBox.TabIndex = 25;
            this.trail_checkBox.Text = "敵に軌跡エフェクトを追加";
            this.trail_checkBox.UseVisualStyleBackColor = true;
            // 
            // buttonReversed_checkBox
            // 
            this.buttonReversed_checkBox.AutoSize = true;
            this.buttonReversed_checkBox.Location = new System.Drawing.Point(12, 291);
            this.buttonReversed_checkBox.Name = "buttonReversed_checkBox";
            this.buttonReversed_checkBox.Size = new System.Drawing.Size(218, 16);
            this.buttonReversed_checkBox.TabIndex = 9;
            this.buttonReversed_checkBox.Text = "ショットとキャプチャビームのキーを入れ替え";
            this.buttonReversed_checkBox.UseVisualStyleBackColor = true;
            // 
            // ok_button
            // 
            this.ok_button.Location = new System.Drawing.Point(32, 379);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.TabIndex = 1;
            this.ok_button.Text = "OK";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // bat_button
            // 
            this.bat_button.Location = new System.Drawing.Point(113, 379);
            this.bat_button.Name = "bat_button";
            this.bat_button.Size = new System.Drawing.Size(75, 23);
            this.bat_button.TabIndex = 2;
            this.bat_button.Text = "バッチ生成";
            this.bat_button.UseVisualStyleBackColor = true;
            this.bat_button.Click += new System.EventHandler(this.bat_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Location = new System.Drawing.Point(194, 379);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 3;
            this.cancel_button.Text = "キャンセル";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // nowait_checkBox
            // 
            this.nowait_checkBox.AutoSize = true;
            this.nowait_checkBox.Location = new System.Drawing.Point(12, 335);
            this.nowait_checkBox.Name = "nowait_checkBox";
            this.nowait_checkBox.Size = new System.Drawing.Size(172, 16);
            this.nowait_checkBox.TabIndex = 26;
            this.nowait_checkBox.Text = "意図的な処理落ちを起こさない\r\n";
            this.nowait_checkBox.UseVisualStyleBackColor = true;
            // 
            // BgmVol_checkBox
            // 
            this.BgmVol_checkBox.AutoSize = true;
            this.BgmVol_checkBox.Location = new System.Drawing.Point(12, 175);
            this.BgmVol_checkBox.Name = "BgmVol_checkBox";
            this.BgmVol_checkBox.Size = new System.Drawing.Size(116, 16);
            this.BgmVol_checkBox.TabIndex = 27;
            this.BgmVol_checkBox.Text = "BGMの音量を変更";
            this.BgmVol_checkBox.UseVisualStyleBackColor = true;
            this.BgmVol_checkBox.CheckedChanged += new System.EventHandler(this.BgmVol_checkBox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "BGM音量";
            // 
            // BgmVol_numericUpDown
            // 
            this.BgmVol_numericUpDown.Enabled = false;
            this.BgmVol_numericUpDown.Location = new System.Drawing.Point(102, 197);
            this.BgmVol_numericUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.BgmVol_numericUpDown.Name = "BgmVol_numericUpDown";
            this.BgmVol_numericUpDown.Size = new System.Drawing.Size(39, 19);
            this.BgmVol_numericUpDown.TabIndex = 29;
            this.BgmVol_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(153, 199);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "（0～128\u3000default=100）";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(153, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "（0～128\u3000default=100）";
            // 
            // SeVol_numericUpDown
            // 
            this.SeVol_numericUpDown.Enabled = false;
            this.SeVol_numericUpDown.Location = new System.Drawing.Point(102, 244);
            this.SeVol_numericUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SeVol_numericUpDown.Name = "SeVol_numericUpDown";
            this.SeVol_numericUpDown.Size = new System.Drawing.Size(39, 19);
            this.SeVol_numericUpDown.TabIndex = 33;
            this.SeVol_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 246);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 12);
            this.label10.TabIndex = 32;
            this.label10.Text = "SE音量";
            // 
            // SeVol_checkBox
            // 
            this.SeVol_checkBox.AutoSize = true;
            this.SeVol_checkBox.Location = new System.Drawing.Point(12, 222);
            this.SeVol_checkBox.Name = "SeVol_checkBox";
            this.SeVol_checkBox.Size = new System.Drawing.Size(105, 16);
            this.SeVol_checkBox.TabIndex = 31;
            this.SeVol_checkBox.Text = "SEの音量を変更";
            this.SeVol_checkBox.UseVisualStyleBackColor = true;
            this.SeVol_checkBox.CheckedChanged += new System.EventHandler(this.SeVol_checkBox_CheckedChanged);
            // 
            // random_checkBox
            // 
            this.random_checkBox.AutoSize = true;
            this.random_checkBox.Location = new System.Drawing.Point(12, 357);
            this.random_checkBox.Name = "random_checkBox";
            this.random_checkBox.Size = new System.Drawing.Size(164, 16);
            this.random_checkBox.TabIndex = 35;
            this.random_checkBox.Text = "敵の攻撃パターンを毎回変更";
            this.random_checkBox.UseVisualStyleBackColor = true;
            // 
            // Titanion_option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 417);
            this.Controls.Add(this.random_checkBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.SeVol_numericUpDown);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SeVol_checkBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BgmVol_numericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BgmVol_checkBox);
            this.Controls.Add(this.nowait_checkBox);
            this.Controls.Add(this.trail_checkBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.fixedRatio_checkBox);
            this.Controls.Add(this.fullscreen_checkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.noSound_checkBox);
            this.Controls.Add(this.bat_button);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.resY_numericUpDown);
            this.Controls.Add(this.buttonReversed_checkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.brightness_checkBox);
            this.Controls.Add(this.resX_numericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.brightness_numericUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.res_checkBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Titanion_option";
            this.ShowIcon = false;
            this.Text = "Titanion 非公式option v2.00";
            this.Load += new System.EventHandler(this.Titanion_option_Load);
            ((System.ComponentModel.ISupportInitialize)(this.resY_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resX_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BgmVol_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeVol_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

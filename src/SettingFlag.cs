/*
 * Holds the game's option settings as pairs of a flag and a value, reads them from the
 * space-separated tokens of options.ini and writes them back as option strings. loadOption scans
 * the tokens and, for each recognised option with valid arguments, sets the matching flag to true
 * and stores the value. saveOption emits an entry only for options whose flag is true, so a value
 * changed through a property without setting its flag is not saved.
 */
using System;
using System.Collections;

namespace TalvaLin
{
    /// <summary>
    /// オプション設定を保持するクラス
    /// </summary>
    class SettingFlag
    {
        // ――― フィールド ―――
        bool brightness_flg, fullscreen_flg, res_flg, noSound_flg, bgmVol_flg, seVol_flg, trail_flg, random_flg, buttonReversed_flg, nowait_flg;
        /// <summary>
        /// Defaults stay in effect until an option overrides them: brightness 100, resolution
        /// 640x480, both volumes 100.
        /// </summary>
        int brightness = 100, res_x = 640, res_y = 480, bgmVol = 100, seVol = 100;

        // ――― プロパティ ―――
        public bool Brightness_flg { get { return brightness_flg; } set { brightness_flg = value; } }
        public int Brightness { get { return brightness; } set { brightness = value; } }
        public bool Fullscreen_flg { get { return fullscreen_flg; } set { fullscreen_flg = value; } }
        public bool Res_flg { get { return res_flg; } set { res_flg = value; } }
        public int Res_x { get { return res_x; } set { res_x = value; } }
        public int Res_y { get { return res_y; } set { res_y = value; } }
        public bool NoSound_flg { get { return noSound_flg; } set { noSound_flg = value; } }
        public bool BgmVol_flg { get { return bgmVol_flg; } set { bgmVol_flg = value; } }
        public int BgmVol { get { return bgmVol; } set { bgmVol = value; } }
        public bool SeVol_flg { get { return seVol_flg; } set { seVol_flg = value; } }
        public int SeVol { get { return seVol; } set { seVol = value; } }
        public bool Trail_flg { get { return trail_flg; } set { trail_flg = value; } }
        public bool Random_flg { get { return random_flg; } set { random_flg = value; } }
        public bool ButtonReversed_flg { get { return buttonReversed_flg; } set { buttonReversed_flg = value; } }
        public bool Nowait_flg { get { return nowait_flg; } set { nowait_flg = value; } }

        // ――― メソッド ―――
        /// <summary>
        /// options.iniからオプションを読み込み、オプション設定に反映する。
        /// </summary>
        public void loadOption()
        {
            string[] delimiter, args;
            // resX and resY start from the current field values, so a dimension that is skipped
            // keeps whatever res_x or res_y held before this load.
            int tmp, resX = res_x, resY = res_y;

            // configファイルの取得
            delimiter = new string[] { " " };
            // Options and their numeric arguments arrive as separate adjacent tokens, so each case
            // reads its arguments by advancing i.
            args = fileIO.loadFile("options.ini", delimiter);

            // ひとつひとつ判別していく   
            for (int i = 0; i < args.Length; i++)
            {
                // Unrecognised tokens match no case and are passed over; flags here are only ever
                // set to true, never cleared, so a second load keeps any flag an earlier load set.
                switch (args[i])
                {
                    case "-brightness":
                        // Requires an argument token after the option; a trailing "-brightness"
                        // with nothing after it is ignored.
                        if (i < args.Length - 1)
                        {
                            i++;
                            // On a parse failure, i-- undoes the advance and continue lets the
                            // loop's i++ land on that same token, so "-brightness -fullscreen"
                            // still sets fullscreen.
                            try { tmp = Convert.ToInt32(args[i]); }
                            catch { i--; continue; }
                            // A number out of range, such as 150, is consumed but leaves
                            // brightness and its flag unchanged.
                            if (tmp >= 0 && tmp <= 100)
                            {
                                brightness_flg = true;
                                brightness = tmp;
                            }
                        }
                        break;

                    case "-fullscreen":
                        fullscreen_flg = true;
                        break;

                    case "-res":
                        // Needs two tokens after "-res"; with only "-res 800" at the end of the
                        // list nothing is applied.
                        if (i < args.Length - 2)
                        {
                            // The position of "-res" is kept so that, if a token fails to parse,
                            // the loop can restart the scan right after "-res" and the option is
                            // left unset.
                            int iOld = i;
                            for (int j=0; j<2; j++)
                            {
                                i++;
                                try { tmp = Convert.ToInt32(args[i]); }
                                catch { i = iOld; break; }
                                // A dimension outside 1 to 9999 is consumed and skipped, so the
                                // local resX or resY keeps its default (640 or 480).
                                if (tmp >= 1 && tmp <= 9999)
                                {
                                    if (j == 0)
                                        resX = tmp;
                                    else
                                        resY = tmp;
                                }
                            }
                            // With "-res 800 abc" the first value parses but the second fails, so
                            // resolution stays unchanged and scanning resumes at "800", which
                            // matches no option.
                            if (i == iOld) break;
                            // The flag is set even when a dimension was out of range: "-res 0 600"
                            // sets res_flg with res_y 600 and res_x unchanged.
                            res_flg = true;
                            res_x = resX;
                            res_y = resY;
                        }
                        break;

                    case "-nosound":
                        noSound_flg = true;
                        break;

                    case "-bgmvol":
                        if (i < args.Length - 1)
                        {
                            i++;
                            try { tmp = Convert.ToInt32(args[i]); }
                            catch { i--; continue; }
                            // Volumes accept 0 to 128, a wider range than brightness; 128 is
                            // stored, 129 is consumed and ignored.
                            if (tmp >= 0 && tmp <= 128)
                            {
                                bgmVol_flg = true;
                                bgmVol = tmp;
                            }
                        }
                        break;

                    case "-sevol":
                        if (i < args.Length - 1)
                        {
                            i++;
                            try { tmp = Convert.ToInt32(args[i]); }
                            catch { i--; continue; }
                            if (tmp >= 0 && tmp <= 128)
                            {
                                seVol_flg = true;
                                seVol = tmp;
                            }
                        }
                        break;

                    case "-exchange":
                        buttonReversed_flg = true;
                        break;

                    case "-trail":
                        trail_flg = true;
                        break;

                    case "-noslowdown":
                        nowait_flg = true;
                        break;

                    case "-randomized":
                        random_flg = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 現在のオプション設定をoptions.iniまたは
        /// .batファイルに書き込み。書き込み成功ならtrue、失敗ならfalse。
        /// </summary>
        /// <param name="mode">書き込みのmode 0->options.ini 1->bat_file</param>
        public bool saveOption(int mode, string filename)
        {
            string[] args;
            // Entries are added in a fixed order here, regardless of the order they appeared in
            // the loaded file.
            ArrayList arglist = new ArrayList();

            if (brightness_flg)
            {
                arglist.Add("-brightness " + brightness.ToString());
            }
            if (fullscreen_flg)
            {
                arglist.Add("-fullscreen");
            }
            if (res_flg)
            {
                // One entry holds three space-separated tokens, such as "-res 800 600", matching
                // the two arguments loadOption reads after "-res".
                arglist.Add("-res " + res_x.ToString() + " " + res_y.ToString());
            }
            if (noSound_flg)
            {
                arglist.Add("-nosound");
            }
            if (bgmVol_flg)
            {
                arglist.Add("-bgmvol " + bgmVol.ToString());
            }
            if (seVol_flg)
            {
                arglist.Add("-sevol " + seVol.ToString());
            }
            if(buttonReversed_flg)
            {
                arglist.Add("-exchange");
            }
            if (trail_flg)
            {
                arglist.Add("-trail");
            }
            if (nowait_flg)
            {
                arglist.Add("-noslowdown");
            }
            if (random_flg)
            {
                arglist.Add("-randomized");
            }

            // stringの配列に変換
            args = (string[])arglist.ToArray(typeof(string));

            // modeに応じて保存
            // Mode 0 always writes options.ini and ignores filename. Mode 1 writes to the given
            // filename.
            switch (mode)
            {
                case 0:
                    return fileIO.saveFileIni("options.ini", args);
                case 1:
                    return fileIO.saveFileBat(filename, args);
            }

            // Any mode other than 0 or 1 writes nothing and reports failure.
            return false;
        }
    }
}

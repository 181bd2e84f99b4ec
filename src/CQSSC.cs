/*
 * Builds and shows the back-three sum plan report from the draw history in MyKaiJiangGridView1. It
 * also handles the form's plan, formula search, data download and browser panel events, and
 * defines a small always-on-top alarm window. HeZhiHandleRefresh walks the history in windows of
 * HeZhiQiShu terms and asks HeZhiPlanKaiJiangHaoMa for each window's code and outcome, which come
 * back as one space-separated string. A window's code comes from the last three digits of its
 * first draw, shifted by the sum of the formula text's character codes (via Asc) and, for
 * multi-code plans, looked up in MyWangLunArrayList. HeZhiArrayList is shared: the refresh clears
 * it and the per-window method appends to it, so picks within one refresh try not to repeat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel.Design;

namespace lornetra
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {

        /// <summary>
        /// 后三合值的计算
        /// </summary>
        private void HeZhiHandleRefresh()
        {
            //后三合值投注期数
            long TouZhuQiShu = System.Convert.ToInt16(this.HeZhiQiShu.Value);
            //最新开奖的期数
            string NewQiHao = this.KaiJiangQiShu.Text.Substring(1, 11);
            // The latest term is read from characters 1 to 11 of KaiJiangQiShu and the start term
            // from HeZhiQiHao. Both must parse as term numbers whose last three digits, taken with
            // Substring(8, 3), label the ranges in the report.
            long NewQiHaoInt64 = System.Convert.ToInt64(NewQiHao);
            long HZQiHaoInt64 = System.Convert.ToInt64(this.HeZhiQiHao.Text);
            //后三合值叙述每期确定最大码数
            long PlaMaShuInt64 = System.Convert.ToInt64(this.HeZhiMaShu.Value);

            int NewPlanQiHaoValue = System.Convert.ToInt16(this.HeZhiQiHao.Text.Substring(8, 3));

            // Kept as float so the hit rate at the end divides without integer truncation.
            float HeZhiZhongCount = 0;
            float HeZhiCount = 0;
            string HeZhiXuShu = "";
            // Holds PlanQiHao from the last loop pass, after any reset at the end of a window, and
            // decides below whether a next-window forecast is appended.
            long HeZhiQiHaoJiLv = 0;

            // Set when the final window runs past the latest term without a hit. That window is
            // then reported as pending and no extra forecast is added.
            bool HeZhiWeiKaiFlag = false;

            // HeZhiPlanKaiJiangHaoMa appends each multi-code string it picks to this list and
            // steers away from strings already in it. The list must start empty for each refresh,
            // or codes from an earlier run would push this run's picks to other entries.
            this.HeZhiArrayList.Clear();

            // Each pass covers terms PlanQiHao to PlanQiHao + TouZhuQiShu - 1. The step here acts
            // on top of the reset at the end of the body, which makes the next window start right
            // after the term where the last one was decided.
            for (long PlanQiHao = HZQiHaoInt64; PlanQiHao <= NewQiHaoInt64; PlanQiHao += TouZhuQiShu)
            {
                // The reply holds four fields split by single spaces: planned code, the term
                // checked last, its draw number, and 中奖 or 未中. When the term is not in the grid
                // every field is empty and the reply is three spaces, so the parsing below yields
                // empty strings and the window is not counted.
                string HeZhiHaoMaStr = HeZhiPlanKaiJiangHaoMa(PlanQiHao, TouZhuQiShu, PlaMaShuInt64);

                string HeZhiPlanQR = HeZhiHaoMaStr.Substring(0, HeZhiHaoMaStr.IndexOf(" "));

                // Drops the first field and its space. The same cut repeats twice below to peel
                // off the term and the draw number.
                HeZhiHaoMaStr = HeZhiHaoMaStr.Substring(HeZhiHaoMaStr.IndexOf(" ") + 1, HeZhiHaoMaStr.Length - HeZhiHaoMaStr.IndexOf(" ") - 1);
                string HeZhiKJQR = HeZhiHaoMaStr.Substring(0, HeZhiHaoMaStr.IndexOf(" "));

                HeZhiHaoMaStr = HeZhiHaoMaStr.Substring(HeZhiHaoMaStr.IndexOf(" ") + 1, HeZhiHaoMaStr.Length - HeZhiHaoMaStr.IndexOf(" ") - 1);
                string HeZhiKJQiShu = HeZhiHaoMaStr.Substring(0, HeZhiHaoMaStr.IndexOf(" "));

                HeZhiHaoMaStr = HeZhiHaoMaStr.Substring(HeZhiHaoMaStr.IndexOf(" ") + 1, HeZhiHaoMaStr.Length - HeZhiHaoMaStr.IndexOf(" ") - 1);
                // After three cuts only the result word is left, or an empty string if no row in
                // the window had a draw.
                string HeZhiResult = HeZhiHaoMaStr;

                // The raw words are swapped for the display texts from HeZhiDui and HeZhiChuo.
                // HeZhiHaoMaStr still holds the raw word for the tests below.
                if (HeZhiResult == "中奖")
                {
                    HeZhiResult = this.HeZhiDui.Text;
                    HeZhiZhongCount++;
                }
                else if (HeZhiResult == "未中")
                {
                    HeZhiResult = this.HeZhiChuo.Text;
                }

                // Skips windows whose start term is missing or that had no draw to check, so they
                // count neither as a plan nor as a hit.
                if (HeZhiHaoMaStr != "")
                {
                    // A miss whose window ends after the latest term can still hit, so it is
                    // written as pending with the HeZhiWeiKai text instead of a draw. Example:
                    // with the latest term ending in 105, a 3-term window from 104 ends at 106, so
                    // a miss there is pending.
                    if ((PlanQiHao + TouZhuQiShu - 1) > NewQiHaoInt64 && HeZhiHaoMaStr == "未中")
                    {
                        HeZhiXuShu = HeZhiXuShu + PlanQiHao.ToString().Substring(8, 3) + "-" + (PlanQiHao + TouZhuQiShu - 1).ToString().Substring(8, 3)
                            + "：" + this.HeZhiFaBu.Text + " " + this.HeZhiZhuo.Text + HeZhiPlanQR + this.HeZhiYou.Text + " " + this.HeZhiWeiKai.Text
                            + "\r\n";
                        HeZhiWeiKaiFlag = true;
                    }
                    else
                    {
                        // A decided window lists its range by last three digits, the planned code,
                        // the term and draw where it was decided, and the hit or miss text.
                        HeZhiXuShu = HeZhiXuShu + PlanQiHao.ToString().Substring(8, 3) + "-" + (PlanQiHao + TouZhuQiShu - 1).ToString().Substring(8, 3)
                            + "：" + this.HeZhiFaBu.Text + " " + this.HeZhiZhuo.Text + HeZhiPlanQR + this.HeZhiYou.Text + " " + HeZhiKJQR.Substring(8, 3)
                            + "期：" + HeZhiKJQiShu + " " + HeZhiResult + "\r\n";
                        // Moves the next window to the term after the one where this window was
                        // decided, once the loop adds TouZhuQiShu. Example: window 010–012 with
                        // TouZhuQiShu 3 hits at 011, so PlanQiHao becomes 009 and the next pass
                        // starts at 012. After a miss over a full window with every row filled,
                        // the decided term is the window's last, so the step is unchanged.
                        PlanQiHao = System.Convert.ToInt64(HeZhiKJQR) + 1-TouZhuQiShu;
                    }
                    // Pending windows are counted here as well, so they count as plans but not as
                    // hits.
                    HeZhiCount++;
                }
                HeZhiQiHaoJiLv = PlanQiHao;
            }
            // Without a pending window, a forecast for the next TouZhuQiShu terms after the latest
            // one is appended, with its code worked out from the latest term's draw.
            if (!HeZhiWeiKaiFlag)
            {
                if (HeZhiQiHaoJiLv <= NewQiHaoInt64)
                {
                    // This call also appends its code to HeZhiArrayList and checks a window from
                    // the latest row, but only the code field is used here.
                    string HeZhiHaoMaStr = HeZhiPlanKaiJiangHaoMa(NewQiHaoInt64, TouZhuQiShu, PlaMaShuInt64);

                    string HeZhiPlanQR = HeZhiHaoMaStr.Substring(0, HeZhiHaoMaStr.IndexOf(" "));

                    // The range runs from latest + 1 to latest + TouZhuQiShu, printed by their
                    // last three digits.
                    HeZhiXuShu = HeZhiXuShu + (NewQiHaoInt64 + 1).ToString().Substring(8, 3) + "-" + (NewQiHaoInt64 + TouZhuQiShu - 1 +1).ToString().Substring(8, 3)
                            + "：" + this.HeZhiFaBu.Text + " " + this.HeZhiZhuo.Text + HeZhiPlanQR + this.HeZhiYou.Text + " " + this.HeZhiWeiKai.Text
                            + "\r\n";
                }
            }
            HeZhiXuShu += "\r\n\r\n";
            // The hit rate is hits over counted windows times 100, in float. Example: 5 hits out
            // of 7 gives 71.428…, shown as 71.43. With nothing counted, 0/0 gives NaN in float,
            // which prints as the NaN symbol instead of throwing.
            HeZhiXuShu = HeZhiXuShu + "    本计划共" + HeZhiCount.ToString() + "次，准确率为：" + (HeZhiZhongCount / HeZhiCount * 100).ToString("00.00") + "%";
            HeZhiXuShu += "\r\n\r\n";
            HeZhiXuShu += this.HeZhiZHuoZhe.Text;
            this.ResultText.Text = HeZhiXuShu;
        }

        /// <summary>
        /// 后三合值开奖比较计划号码的输出结果
        /// </summary>
        private string HeZhiPlanKaiJiangHaoMa(long TermID, long QiShuInt, long PlaMaShuInt)
        {
            // Works out the code for the plan that starts at TermID and checks it against up to
            // QiShuInt rows, from that term's row toward row 0, which are taken as the following
            // terms. A PlaMaShuInt above 1 selects a code string from MyWangLunArrayList, cut to
            // at most 10 characters; otherwise the code is one digit.
            string HouHZStr = "";
            string HouSanPaiHaoStr = "";
            // Stays -1 until the term's row is found, then becomes the shifted sum used as an
            // index into MyWangLunArrayList.
            long HouSanHeZhiInt64 = -1;

            string KaiJiangQiShu = "";
            string KaiJiangHaoMa = "";
            string TouZhuJieGuo = "";

            //取出号码保存在组合码类数组里
            for (int i = this.MyKaiJiangGridView1.Rows.Count - 1; i >= 0; i--)
            {
                // Scans from the bottom row upward and uses the first row with this term. The
                // break at the end of the block stops the scan there.
                if (this.MyKaiJiangGridView1.Rows[i].Cells["TermID"].Value.ToString() == TermID.ToString())
                {
                    HouSanPaiHaoStr = this.MyKaiJiangGridView1.Rows[i].Cells["AllNO"].Value.ToString();
                    if (HouSanPaiHaoStr != "")
                    {
                        string HeZhiGongShiStr = this.HeZhiGongShi.Text.Trim();
                        //十二指
                        Int64 ShiErZhiInt64 = -1;
                        // AllNO holds five digits, and characters 2 to 4 are the last three, so
                        // their sum is 0 to 27. Example: 12345 gives 3 + 4 + 5 = 12.
                        long Hou1NOInt64 = System.Convert.ToInt64(HouSanPaiHaoStr.Substring(2, 1));
                        long Hou2NOInt64 = System.Convert.ToInt64(HouSanPaiHaoStr.Substring(3, 1));
                        long Hou3NOInt64 = System.Convert.ToInt64(HouSanPaiHaoStr.Substring(4, 1));
                        HouSanHeZhiInt64 = Hou1NOInt64 + Hou2NOInt64 + Hou3NOInt64;
                        for (int j = 0; j < HeZhiGongShiStr.Length; j++)
                        {
                            // Adds each character's code to a start value of -1. Asc turns
                            // non-ASCII characters into 63, because ASCIIEncoding replaces them
                            // with a question mark. Example: formula A+1 gives -1 + 65 + 43 + 49 =
                            // 156.
                            ShiErZhiInt64 = ShiErZhiInt64 + Asc(HeZhiGongShiStr.Substring(j, 1));
                        }
                        // With a zero as the third digit the formula offset is skipped, so the
                        // code comes from the plain sum. Example: 12345 with formula A+1 gives 12
                        // + 156 = 168.
                        if (Hou3NOInt64 != 0)
                        {
                            HouSanHeZhiInt64 = HouSanHeZhiInt64 + ShiErZhiInt64;
                        }

                        HouHZStr = HouSanHeZhiInt64.ToString();
                        // The single-code plan is the last decimal digit of the value, so 168
                        // gives 8.
                        HouHZStr = HouHZStr.Substring(HouHZStr.Length - 1, 1);

                        if (PlaMaShuInt > 1)
                        {
                            //后三和值的组合码

                            int WangLunCount = this.MyWangLunArrayList.Count;
                            // Reduces the value into the list's range only once it reaches the
                            // count; with 100 entries, 168 becomes 68. An empty list makes the %
                            // throw, which ends in the failure text set by StartPlan_Click.
                            if (WangLunCount <= HouSanHeZhiInt64)
                            {
                                HouSanHeZhiInt64 = HouSanHeZhiInt64 % WangLunCount;
                            }
                            if (PlaMaShuInt > 10)
                            {
                                PlaMaShuInt = 10;
                            }
                            // Each entry must have at least PlaMaShuInt characters, or Substring
                            // throws.
                            HouHZStr = this.MyWangLunArrayList[System.Convert.ToInt16(HouSanHeZhiInt64)].ToString().Substring(0, System.Convert.ToInt16(PlaMaShuInt));

                            int TestIntS = 0;

                            // Avoids handing out a code string already chosen earlier in this
                            // refresh. On a clash it tries the next list entry and rescans from
                            // entry 0. After 100 clashes it stops rescanning and keeps whatever it
                            // reached.
                            for (int TestInt = 0; TestInt < this.HeZhiArrayList.Count; TestInt++)
                            {
                                if (HouHZStr == HeZhiArrayList[TestInt].ToString())
                                {
                                    TestIntS++;
                                    // When base plus offset would run past the end of the list,
                                    // the base goes back to 0 and the offset is kept; an offset
                                    // past the end wraps to the start.
                                    if ((HouSanHeZhiInt64 + TestIntS) >= WangLunCount)
                                    {
                                        HouSanHeZhiInt64 = 0;
                                    }
                                    // Example with 100 entries and base 98: the first clash picks
                                    // entry 99, the second sets the base to 0 and picks entry 2,
                                    // and the third picks entry 3.
                                    HouHZStr = this.MyWangLunArrayList[System.Convert.ToInt16((HouSanHeZhiInt64 + TestIntS) % WangLunCount)].ToString().Substring(0, System.Convert.ToInt16(PlaMaShuInt));
                                    if (TestIntS < 100)
                                    {
                                        TestInt = -1;
                                    }

                                }
                            }
                            // Recorded so later windows in the same refresh steer away from this
                            // string. Single-code plans are not recorded.
                            this.HeZhiArrayList.Add(HouHZStr);
                        }
                    }
                    else
                    {
                        // A found row without a draw leaves the code empty, so every check below
                        // can only record a miss.
                        HouSanHeZhiInt64 = 8;
                    }


                    // j = 0 is the plan term's own row, and rows i - 1, i - 2 and onward are the
                    // later terms. The loop stops at row 0 even if fewer than QiShuInt rows
                    // remain.
                    for (long j = 0; i - j >= 0; j++)
                    {
                        if (j < QiShuInt)
                        {
                            string HouSanPaiHaoStrTemp = this.MyKaiJiangGridView1.Rows[(int)(i - j)].Cells["AllNO"].Value.ToString();
                            // A row with no draw number can't hit and is not reported.
                            if (HouSanPaiHaoStrTemp == "")
                            {
                                continue;
                            }

                            // The check uses the plain sum of the last three digits, without the
                            // formula offset.
                            long Hou1NOInt64 = System.Convert.ToInt64(HouSanPaiHaoStrTemp.Substring(2, 1));
                            long Hou2NOInt64 = System.Convert.ToInt64(HouSanPaiHaoStrTemp.Substring(3, 1));
                            long Hou3NOInt64 = System.Convert.ToInt64(HouSanPaiHaoStrTemp.Substring(4, 1));
                            long HouSanHeZhi = Hou1NOInt64 + Hou2NOInt64 + Hou3NOInt64;

                            string HouSanHeZhiStr = HouSanHeZhi.ToString();
                            HouSanHeZhiStr = HouSanHeZhiStr.Substring(HouSanHeZhiStr.Length - 1, 1);

                            // A hit is any window draw whose sum ends in a digit found in the code
                            // string, and the first hit ends the window. Example: with code 8,
                            // draw 00071 sums to 8 and hits.
                            if (HouHZStr.IndexOf(HouSanHeZhiStr) > -1)
                            {
                                KaiJiangQiShu = this.MyKaiJiangGridView1.Rows[(int)(i - j)].Cells["TermID"].Value.ToString();
                                KaiJiangHaoMa = this.MyKaiJiangGridView1.Rows[(int)(i - j)].Cells["AllNO"].Value.ToString();
                                TouZhuJieGuo = "中奖";
                                break;
                            }
                            else
                            {
                                // On a miss the latest checked row is kept, so after a full miss
                                // the reply names the last non-empty row of the window.
                                KaiJiangQiShu = this.MyKaiJiangGridView1.Rows[(int)(i - j)].Cells["TermID"].Value.ToString();
                                KaiJiangHaoMa = this.MyKaiJiangGridView1.Rows[(int)(i - j)].Cells["AllNO"].Value.ToString();
                                TouZhuJieGuo = "未中";
                            }
                        }
                    }
                    break;
                }
            }
            return HouHZStr + " " + KaiJiangQiShu + " " + KaiJiangHaoMa + " " + TouZhuJieGuo;
        }

        //ASCII码--字符转换成数值
        public static int Asc(string character)
        {
            // Returns the first byte ASCIIEncoding gives for one character, 0 to 127, so A gives
            // 65. Any other length throws.
            if (character.Length == 1)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                int intAsciiCode = asciiEncoding.GetBytes(character)[0];
                return (intAsciiCode);
            }
            else
            {
                throw new Exception("Character is not valid.");
            }
        }

        /// <summary>
        /// 启动方案计算按钮
        /// </summary>
        void StartPlan_Click(object sender, EventArgs e)
        {
            // Runs the calculation for the selected tab and arranges the result panels. Every
            // exception inside is caught and shown as a failure message.
            try
            {
                this.webBrowser4.Visible = false;
                // An empty H1QiHao is taken to mean no start terms are chosen yet, and all five
                // start-term boxes get a default.
                if (this.H1QiHao.Text == "")
                {
                    // Picks the 40th item when there are more than 40, else the last one, so with
                    // exactly 40 both give index 39. An empty list gets -1, which clears the
                    // selection.
                    if (this.H1QiHao.Items.Count > 40)
                    {
                        this.H1QiHao.SelectedIndex = 39;
                    }
                    else
                    {
                        this.H1QiHao.SelectedIndex = this.H1QiHao.Items.Count - 1;
                    }
                    if (this.H2QiHao.Items.Count > 40)
                    {
                        this.H2QiHao.SelectedIndex = 39;
                    }
                    else
                    {
                        this.H2QiHao.SelectedIndex = this.H2QiHao.Items.Count - 1;
                    }

                    if (this.H3QiHao.Items.Count > 40)
                    {
                        this.H3QiHao.SelectedIndex = 39;
                    }
                    else
                    {
                        this.H3QiHao.SelectedIndex = this.H3QiHao.Items.Count - 1;
                    }

                    if (this.HeZhiQiHao.Items.Count > 40)
                    {
                        this.HeZhiQiHao.SelectedIndex = 39;
                    }
                    else
                    {
                        this.HeZhiQiHao.SelectedIndex = this.HeZhiQiHao.Items.Count - 1;
                    }

                    if (this.KaishiQiHao.Items.Count > 40)
                    {
                        this.KaishiQiHao.SelectedIndex = 39;
                    }
                    else
                    {
                        this.KaishiQiHao.SelectedIndex = this.KaishiQiHao.Items.Count - 1;
                    }
                }

                // The first switch computes and the second switch lays out the panels. An
                // exception in a refresh skips the layout and replaces the old result with a
                // failure notice.
                switch (this.Mytab.SelectedIndex)
                {
                    case 0:
                        this.Hou1HandleRefresh();
                        break;
                    case 1:
                        this.Hou2HandleRefresh();
                        break;
                    case 2:
                        this.Hou3HandleRefresh();
                        break;
                    case 3:
                        this.HeZhiHandleRefresh();
                        break;
                    // Tab 4 runs no calculation; it only switches to the grid and filter panels.
                    case 4:
                        this.ResultText.Visible = false;
                        this.MyKaiJiangGridView2.Visible = true;
                        this.GuoLugroup.Visible = true;
                        this.GongShiGridView.Visible = false;
                        this.GongShigroup.Visible = false;
                        this.ResultGroup.Text = "号码直选";
                        break;
                    default:
                        break;
                }

                switch (this.Mytab.SelectedIndex)
                {
                    // Tabs 0 to 3 show their text result and hide the grid and formula panels,
                    // each under its own heading.
                    case 0:
                        this.ResultText.Visible = true;
                        this.MyKaiJiangGridView2.Visible = false;
                        this.GuoLugroup.Visible = false;
                        this.GongShiGridView.Visible = false;
                        this.GongShigroup.Visible = false;
                        this.ResultGroup.Text = "后一计划结果";
                        break;
                    case 1:
                        this.ResultText.Visible = true;
                        this.MyKaiJiangGridView2.Visible = false;
                        this.GuoLugroup.Visible = false;
                        this.GongShiGridView.Visible = false;
                        this.GongShigroup.Visible = false;
                        this.ResultGroup.Text = "后二计划结果";
                        break;
                    case 2:
                        this.ResultText.Visible = true;
                        this.MyKaiJiangGridView2.Visible = false;
                        this.GuoLugroup.Visible = false;
                        this.GongShiGridView.Visible = false;
                        this.GongShigroup.Visible = false;
                        this.ResultGroup.Text = "后三计划结果";
                        break;
                    case 3:
                        this.ResultText.Visible = true;
                        this.MyKaiJiangGridView2.Visible = false;
                        this.GuoLugroup.Visible = false;
                        this.GongShiGridView.Visible = false;
                        this.GongShigroup.Visible = false;
                        this.ResultGroup.Text = "后三合值";
                        break;
                    case 4:
                        this.ResultText.Visible = false;
                        this.MyKaiJiangGridView2.Visible = true;
                        this.GuoLugroup.Visible = true;
                        this.GongShiGridView.Visible = false;
                        this.GongShigroup.Visible = false;
                        this.ResultGroup.Text = "号码直选";
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                this.ResultText.Text = "计划计算失败！";
            }
        }

        /// <summary>
        /// Replaces the 最近20期 entry with the term in row 0 of the draw grid, so HeZhiHandleRefresh
        /// gets a term number it can parse.
        /// </summary>
        void HeZhiQiHao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.HeZhiQiHao.Text == "最近20期")
            {
                this.HeZhiQiHao.Text = System.Convert.ToString(this.MyKaiJiangGridView1.Rows[0].Cells["TermID"].Value);
            }
        }

        void HeZhiQiHao_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        void UpdateSetbtn_Click(object sender, EventArgs e)
        {

        }

        void GongShiGridView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.GongShiGridView.RowCount > 0)
                {
                    if (this.GongShiGridView.SelectedCells.Count != 0)
                    {
                        // A click with no current row or an empty cell throws here, and the catch
                        // below drops the error.
                        this.GongShitext.Text = this.GongShiGridView.CurrentRow.Cells["GongShi"].Value.ToString();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the search settings to the tab picked in SouShuoXiangMu, whose items are taken
        /// to match the tab order, and then reruns the plan for that tab.
        /// </summary>
        void ShiYongbtn_Click(object sender, EventArgs e)
        {
            // The tab switch comes first so that StartPlan_Click below calculates for the tab just
            // filled.
            this.Mytab.SelectedIndex = this.SouShuoXiangMu.SelectedIndex;
            switch (this.SouShuoXiangMu.SelectedIndex)
            {

                case 0:
                    this.H1GongShi.Text = this.GongShitext.Text;
                    this.H1QiHao.Text = this.KaishiQiHao.Text;
                    this.H1QiShu.Value = this.JiHuaQiShu.Value;
                    this.H1MaShu.Value = this.JiHuaMaShu.Value;
                    break;
                case 1:
                    this.H2GongShi.Text = this.GongShitext.Text;
                    this.H2QiHao.Text = this.KaishiQiHao.Text;
                    this.H2QiShu.Value = this.JiHuaQiShu.Value;
                    this.H2MaShu.Value = this.JiHuaMaShu.Value;
                    break;
                case 2:
                    this.H3GongShi.Text = this.GongShitext.Text;
                    this.H3QiHao.Text = this.KaishiQiHao.Text;
                    this.H3QiShu.Value = this.JiHuaQiShu.Value;
                    this.H3MaShu.Value = this.JiHuaMaShu.Value;
                    break;
                case 3:
                    this.HeZhiGongShi.Text = this.GongShitext.Text;
                    this.HeZhiQiHao.Text = this.KaishiQiHao.Text;
                    this.HeZhiQiShu.Value = this.JiHuaQiShu.Value;
                    this.HeZhiMaShu.Value = this.JiHuaMaShu.Value;
                    break;
                default:
                    break;
            }
            this.StartPlan_Click(sender, e);
        }
        /// <summary>
        /// Double-clicking a formula row does the same as the apply button, with any exception
        /// ignored.
        /// </summary>
        void GongShiGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.ShiYongbtn_Click(sender, e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts a new search: the grid is emptied and counting restarts at 0. The Windows Forms
        /// timer raises Tick on the UI thread, so no tick runs before this handler returns.
        /// </summary>
        void KaiShiShouShuobtn_Click(object sender, EventArgs e)
        {
            this.GongShiGridView.Rows.Clear();
            this.GongShitimer.Enabled = true;
            this.ShouShuoCount = 0;
        }
        /// <summary>
        /// Adds one random formula row per tick until ShouShuoCount reaches ShouShuoTiaoShu, then
        /// resets the count and leaves the timer off.
        /// </summary>
        void GongShitimer_Tick(object sender, EventArgs e)
        {
            // The timer stays off while a row is built and is turned back on only when another row
            // is due, so the search stops by itself.
            this.GongShitimer.Enabled = false;
            long XuShuMaxCount = System.Convert.ToInt64(this.ShouShuoTiaoShu.Value);
            if (this.ShouShuoCount < XuShuMaxCount)
            {
                Random MyRandom = new Random();
                // ZhunQueLu must be 0 to 100. A negative value fails the unsigned conversion, and
                // above 100 Random.Next throws because its lower bound passes the upper one.
                int ZhunQueLuInt = System.Convert.ToUInt16(this.ZhunQueLu.Value);
                string GongShiStr = "";

                // Random.Next excludes its upper bound. The length is 12 to 19, the + and -
                // positions are 2 to length - 3, the * and / positions are 5 to length - 3, and
                // the shown rate is ZhunQueLu to 99, or 100 when ZhunQueLu is 100.
                int GongShiLength = MyRandom.Next(12, 20);
                int JiaPos = MyRandom.Next(2, GongShiLength - 2);
                int JianPos = MyRandom.Next(2, GongShiLength - 2);
                int ChengPos = MyRandom.Next(5, GongShiLength - 2);
                int ChuPos = MyRandom.Next(5, GongShiLength - 2);
                ZhunQueLuInt = MyRandom.Next(ZhunQueLuInt, 100);

                for (int count = 0; count < GongShiLength; count++)
                {
                    // The first half of the steps add a letter A to Y and the rest a number 1 to
                    // 98, so the string runs longer than GongShiLength. Example: length 12 gives
                    // six letters, then six numbers of one or two digits.
                    if (count < (GongShiLength / 2))
                    {
                        GongShiStr = GongShiStr + (char)MyRandom.Next(65, 90);
                    }
                    else
                    {
                        GongShiStr = GongShiStr + MyRandom.Next(1, 99).ToString();
                    }

                    // An operator goes after the element at its position. When positions coincide,
                    // several follow in the order +, *, -, /.
                    if (count == JiaPos)
                    {
                        GongShiStr = GongShiStr + "+";
                    }
                    if (count == ChengPos)
                    {
                        GongShiStr = GongShiStr + "*";
                    }
                    if (count == JianPos)
                    {
                        GongShiStr = GongShiStr + "-";
                    }
                    if (count == ChuPos)
                    {
                        GongShiStr = GongShiStr + "/";
                    }
                }
                // In the sum plan the formula text counts only through the sum of its character
                // codes; the rate column is the random value drawn above.
                this.GongShiGridView.Rows.Add(new object[] { GongShiStr, ZhunQueLuInt.ToString() });
                this.GongShitimer.Enabled = true;
                this.ShouShuoCount++;
                // The first formula of a search is also put into GongShitext, ready to apply.
                if (this.ShouShuoCount == 1)
                {
                    this.GongShitext.Text = GongShiStr;
                }
            }
            else
            {
                this.ShouShuoCount = 0;
                this.GongShitimer.Enabled = false;
            }
            this.ShouShuoJingDu.Text = this.GongShiGridView.Rows.Count.ToString();
        }
        void ClearBtn_Click(object sender, EventArgs e)
        {

        }
        void QQ1btn_Click(object sender, EventArgs e)
        {
            string QQURLStr = "tencent://message/?uin=123456789&Site=im.qq.com&Menu=yes";
            // Process.Start hands this message URI to the shell's registered handler.
            System.Diagnostics.Process.Start(QQURLStr);
        }
        void QQ2btn_Click(object sender, EventArgs e)
        {
            string QQURLStr = "tencent://message/?uin=123456789&Site=im.qq.com&Menu=yes";
            // Same link and behaviour as the other message button.
            System.Diagnostics.Process.Start(QQURLStr);
        }
        /// <summary>
        /// Empties table CP_ThreeD_B, then loads the latest draw again through
        /// RealTimeAddDataBtn_Click.
        /// </summary>
        void DelBtn_Click_1(object sender, EventArgs e)
        {
            GlobalParams MyGlobalParams = new GlobalParams();
            string SDBType = MyGlobalParams.SDBTypeStr;
            //获得连接字符串

            string ConnectionStr = "";
            // The connection string depends on the database type from GlobalParams. An unknown
            // type returns before anything is deleted or reloaded.
            switch (SDBType)
            {
                case "Access":
                    string strDatabasePath = System.AppDomain.CurrentDomain.BaseDirectory +"SystemConfig.mdb";
                    ConnectionStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strDatabasePath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                    break;
                case "SQL Server":
                    ConnectionStr = "Provider=SQLOLEDB;Password=" + MyGlobalParams.SDBPswStr + ";Initial Catalog=" + MyGlobalParams.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                    break;
                case "Oracle":
                    ConnectionStr = "Provider=OraOLEDB.Oracle.1;Password=" + MyGlobalParams.SDBPswStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                    break;
                default:
                    return;
            }
            // 创建查询字符串 

            String SelectCommand = "";
            try
            {
                SelectCommand = "DELETE FROM CP_ThreeD_B";
                // Fill runs the DELETE as its command. It yields no rows, so the DataSet gets no
                // data.
                OleDbDataAdapter myCommand = new OleDbDataAdapter(SelectCommand, ConnectionStr);
                DataSet UpDateDS = new DataSet();
                myCommand.Fill(UpDateDS, "CP_ThreeD_B");
                myCommand = null;
                UpDateDS = null;
            }
            catch (OleDbException ex)
            {
                // These three error codes mean the database can't be reached; any other OleDb
                // error shows a plain failure.
                if ((ex.ErrorCode == -2147467259) || (ex.ErrorCode == -2147217843)
                    || (ex.ErrorCode == -2147217865))
                {
                    // Only OleDb errors are caught here; any other exception leaves the handler
                    // before the reload below.
                    System.Windows.Forms.MessageBox.Show("数据库访问失败，删除失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("删除失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            // Also runs after a failed delete, as long as the error was an OleDb one.
            RealTimeAddDataBtn_Click(sender, e);
        }
        /// <summary>
        /// Reads the award page, takes the newest draw after the marker text and stores it in
        /// CP_ThreeD_B if its term is not stored yet. Any exception ends with a failure note in
        /// Infotxt.
        /// </summary>
        void RealTimeAddDataBtn_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalParams MyGlobalParams = new GlobalParams();
                string SDBType = MyGlobalParams.SDBTypeStr;
                //获得连接字符串

                string ConnectionStr = "";
                switch (SDBType)
                {
                    case "Access":
                            string strDatabasePath = System.AppDomain.CurrentDomain.BaseDirectory +"SystemConfig.mdb";
                            ConnectionStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strDatabasePath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                        break;
                    case "SQL Server":
                        ConnectionStr = "Provider=SQLOLEDB;Password=" + MyGlobalParams.SDBPswStr + ";Initial Catalog=" + MyGlobalParams.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                        break;
                    case "Oracle":
                        ConnectionStr = "Provider=OraOLEDB.Oracle.1;Password=" + MyGlobalParams.SDBPswStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                        break;
                    default:
                        return;
                }
                
                // 创建查询字符串 

                String SelectCommand = "";
                String TermID = "";
                String MyOpenDate = "";
                String NO1 = "";
                String NO2 = "";
                String NO3 = "";
                String NO4 = "";
                String NO5 = "";
                String AllNO = NO1 + NO2 + NO3 + NO4 + NO5;

                WebPage getPage = new WebPage("http://caipiao.163.com/award/");
                String sInputLine = getPage.Context;

                if (sInputLine.IndexOf("投注 重庆时时彩") != -1)
                {

                    // Skips past the eight-character marker and trims what follows, so the term
                    // text comes first.
                    sInputLine = sInputLine.Substring(sInputLine.IndexOf("投注 重庆时时彩") + 8, sInputLine.Length - sInputLine.IndexOf("投注 重庆时时彩") - 8).Trim();
                    /*==============*/
                    /*期号分析处理段*/
                    /*==============*/

                    //从数据中取得资料值
                    if (sInputLine.Length >= 34)
                    {
                        //2区期号
                        TermID = "20" + sInputLine.Substring(0, sInputLine.IndexOf("期"));

                        // TermID is "20" plus the text before 期, and its first eight characters
                        // are read as year, month and day for OpenDate. The text before 期
                        // therefore needs at least six characters, or Substring throws.
                        MyOpenDate = TermID.Substring(0, 4) + "-" + TermID.Substring(4, 2) + "-" + TermID.Substring(6, 2);

                        // Each cut drops one space-separated token. After three cuts the draw
                        // digits come first.
                        sInputLine = sInputLine.Substring(sInputLine.IndexOf(" ") + 1, sInputLine.Length - sInputLine.IndexOf(" ") - 1).Trim();

                        sInputLine = sInputLine.Substring(sInputLine.IndexOf(" ") + 1, sInputLine.Length - sInputLine.IndexOf(" ") - 1).Trim();
                        sInputLine = sInputLine.Substring(sInputLine.IndexOf(" ") + 1, sInputLine.Length - sInputLine.IndexOf(" ") - 1).Trim();

                        // The five digits sit at positions 0, 2, 4, 6 and 8, each followed by one
                        // separator character.
                        NO1 = sInputLine.Substring(0, 1);
                        NO2 = sInputLine.Substring(2, 1);
                        NO3 = sInputLine.Substring(4, 1);
                        NO4 = sInputLine.Substring(6, 1);
                        NO5 = sInputLine.Substring(8, 1);

                        AllNO = NO1 + NO2 + NO3 + NO4 + NO5;
                        if ((TermID != "&nbsp;") && (TermID != ""))
                        {
                            // The parameterized SELECT finds any stored row for this term, and
                            // OleDbCommandBuilder derives from it the INSERT that Update uses.
                            SelectCommand = "SELECT * FROM CP_ThreeD_B WHERE TermID = ?";
                            OleDbConnection myConnection = new OleDbConnection(ConnectionStr);
                            OleDbDataAdapter myCommand = new OleDbDataAdapter(SelectCommand, ConnectionStr);
                            myCommand.SelectCommand.Parameters.AddWithValue("@TermID", TermID);
                            DataSet UpDateDS = new DataSet();
                            OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myCommand);
                            myConnection.Open();
                            myCommand.Fill(UpDateDS, "CP_ThreeD_B");
                            // Only an unseen term is inserted, so repeated downloads of the same
                            // draw add no duplicate. FilterBtn_Click then refreshes the view.
                            if (UpDateDS.Tables["CP_ThreeD_B"].Rows.Count == 0)
                            {
                                DataRow myDataRow = UpDateDS.Tables["CP_ThreeD_B"].NewRow();

                                myDataRow["TermID"] = TermID;
                                myDataRow["OpenDate"] = MyOpenDate;
                                myDataRow["NO1"] = NO1;
                                myDataRow["NO2"] = NO2;
                                myDataRow["NO3"] = NO3;
                                myDataRow["NO4"] = NO4;
                                myDataRow["NO5"] = NO5;
                                myDataRow["AllNO"] = AllNO;

                                UpDateDS.Tables["CP_ThreeD_B"].Rows.Add(myDataRow);

                                myCommand.Update(UpDateDS, "CP_ThreeD_B");
                                this.Infotxt.Text = DateTime.Now.ToLongTimeString() + "数据更新完成！";
                                this.DownLoadFlag = false;
                                this.FilterBtn_Click(sender, e);
                            }
                            //创建一个新的DataAdapter,获取最新数据
                            SelectCommand = "SELECT * FROM CP_ThreeD_B ORDER BY TermID";

                            myCommand = new OleDbDataAdapter(SelectCommand, ConnectionStr);
                            // Fills the same DataSet table again, emptied first, and the row count
                            // of that table is given to Stat.
                            UpDateDS.Tables["CP_ThreeD_B"].Clear();
                            myCommand.Fill(UpDateDS, "CP_ThreeD_B");

                            Stat GetCalcCount = new Stat();

                            // Stat receives the total number of stored rows.
                            GetCalcCount.AllRecordCount = UpDateDS.Tables["CP_ThreeD_B"].Rows.Count;

                            UpDateDS = null;
                            myCommand = null;
                            myConnection.Close();
                            myConnection = null;

                        }
                    }
                }

            }
            catch
            {
                this.Infotxt.Text = "数据更新失败！";
            }
        }

        void RefreshKaiJiang_Click(object sender, EventArgs e)
        {
            this.CYYAddDataBtn_Click(sender, e);
        }
        /// <summary>
        /// Each tick scrolls the loaded page to a fixed offset, restores the fixed size and shows
        /// the browser. A null Document only skips the scroll.
        /// </summary>
        void RefreshShiPing_Tick(object sender, EventArgs e)
        {
            HtmlDocument doc1 = webBrowser1.Document;
            if (doc1 != null)
            {
                doc1.Window.ScrollTo(252, 218);
            }
            this.webBrowser1.Height = 179;
            this.webBrowser1.Width = 466;
            this.webBrowser1.Visible = true;
        }
        /// <summary>
        /// Runs once: after the first scroll and sizing it turns itself off and hands over to
        /// RefreshShiPing, which keeps the view in place.
        /// </summary>
        void StartShiPing_Tick(object sender, EventArgs e)
        {
            HtmlDocument doc1 = webBrowser1.Document;
            if (doc1 != null)
            {
                doc1.Window.ScrollTo(252, 218);
            }
            this.webBrowser1.Height = 179;
            this.webBrowser1.Width = 466;
            this.RefreshShiPing.Enabled = true;
            this.StartShiPing.Enabled = false;
        }

    }

    /// <summary>
    /// Description of AlarmFrm.
    /// </summary>
    public class AlarmFrm : Form
    {
        /// <summary>
        /// Designer container, released in Dispose when it has been set.
        /// </summary>
        private IContainer components = null;

        private Label label2;
        /// <summary>
        /// Replaced on load with the alarm text from Stat.
        /// </summary>
        private Label AlarmtextBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, not when called from the
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmFrm));
            this.label2 = new System.Windows.Forms.Label();
            this.AlarmtextBox = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(278, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "重庆时时彩报警";
            // 
            // AlarmtextBox
            // 
            this.AlarmtextBox.AutoSize = true;
            this.AlarmtextBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmtextBox.ForeColor = System.Drawing.Color.Red;
            this.AlarmtextBox.Location = new System.Drawing.Point(3, 59);
            this.AlarmtextBox.Name = "AlarmtextBox";
            this.AlarmtextBox.Size = new System.Drawing.Size(56, 16);
            this.AlarmtextBox.TabIndex = 3;
            this.AlarmtextBox.Text = "label1";
            // 
            // AlarmFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 138);
            this.Controls.Add(this.AlarmtextBox);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AlarmFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重庆时时彩报警";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AlarmFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public AlarmFrm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// A new Stat is created on each load, so the alarm text is read afresh every time the
        /// window opens.
        /// </summary>
        void AlarmFrm_Load(object sender, EventArgs e)
        {
            Stat CalcAlarm = new Stat(); 
            this.AlarmtextBox.Text = CalcAlarm.AlarmStr;
        }

    }

}

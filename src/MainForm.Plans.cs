/*
 * Builds and shows three prediction plans from the draw rows in MyKaiJiangGridView1, plus a helper
 * that lists every two- or three-digit number. Each HouNHandleRefresh walks term numbers from its
 * start term in spans of its own length. For each span it asks its HNPlanKaiJiangHaoMa for the
 * predicted number and the deciding row as one space-joined string, splits that back into four
 * fields, and writes a line to ResultText, ending with a hit-rate summary. The three plan pairs
 * differ in their controls, in which draw digit switches the formula value on, and in how many
 * draw digits must appear in the prediction. Each refresh clears its HNArrayList first, and the
 * helper appends multi-digit picks to it, so the duplicate check only sees picks from the current
 * refresh.
 */
using System;
using System.Windows.Forms;
using System.Data;                           // 引用SQL语句命名空间

namespace lornetra
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills DaDiList with every number of the chosen width and prints them space-joined,
        /// followed by the count. Hou2 is handled after Hou3, so when both are checked the list
        /// ends as 00 to 99. With neither checked the old items stay and are printed as they are.
        /// </summary>
        void StartBtn_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            string TmpStr = "";
            if ( Hou3.Checked == true )
            {
                DaDiList.Items.Clear();
                for (i = 0; i < 1000; i++)
                {
                    // The "000" format pads to three digits, so 7 is added as "007" and 42 as
                    // "042".
                    DaDiList.Items.Add(i.ToString("000"));
                }
            }
            if ( Hou2.Checked == true )
            {
                DaDiList.Items.Clear();
                for (i = 0; i < 100; i++)
                {
                    // The "00" format pads to two digits, so 5 is added as "05".
                    DaDiList.Items.Add(i.ToString("00"));
                }
            }

            TmpStr = "";
            // Every item is followed by one space, so the joined text ends with a space before the
            // line breaks.
            for(i = 0; i < DaDiList.Items.Count; i++)
            {
                TmpStr = TmpStr + DaDiList.Items[i].ToString() + " ";
            }
            // The count shown is the list's own count, so it reads 100 after a Hou2 fill; QiShu is
            // shown as typed, trimmed.
            ShowNoText.Text = TmpStr + "\r\n\r\n从已开的" + QiShu.Text.Trim() + "期中过滤已开号码后还有" + DaDiList.Items.Count.ToString() + "个。";

        }
		
        /// <summary>
        /// Runs on any change of Hou3, unchecking included, so QiShu is set to 800 either way.
        /// </summary>
        void Hou3_CheckedChanged(object sender, System.EventArgs e)
        {
            QiShu.Text = "800";
        }
        /// <summary>
        /// Like the Hou3 handler, this fires on both checking and unchecking and always sets 80.
        /// </summary>
        void Hou2_CheckedChanged(object sender, System.EventArgs e)
        {
            QiShu.Text = "80";
        }
		
        /*第一个计划的算法*/
        void Hou1HandleRefresh()
        {
            // Rebuilds plan 1's text in ResultText. Spans of H1QiShu terms start at the term in
            // H1QiHao and run up to the latest term read from KaiJiangQiShu. Each span gets a
            // prediction and a hit or miss from H1PlanKaiJiangHaoMa. A closing line gives the
            // counted spans and the hit rate.
            long H1QiShuInt = Convert.ToInt16(H1QiShu.Value); //多少期数内
            //当前新期 已开的最新的期号 前两位 用来转换长整型用
            string KaiJiangQiShuStr = KaiJiangQiShu.Text.Substring(1, 11);                             //当前开奖期号
            // KaiJiangQiShu.Text needs at least 12 characters, and the 11 after the first must be
            // digits; terms are then compared and stepped by plain integer addition.
            long KaiJiangQiShuInt = Convert.ToInt64(KaiJiangQiShuStr);            //变成长整型
            long H1QiHaoInt = Convert.ToInt64(H1QiHao.Text);     //计划起始期号
            long H1MaShuInt = Convert.ToInt64(H1MaShu.Value); //获取多少码

            int H1QiHaoInt1 = Convert.ToInt16(H1QiHao.Text.Substring(8, 3));
            float TotalCount = 0;
            float ZhongCount = 0;
            string ShowText = "";
            long HouKaiJiangInt = 0;
            bool WeiKaiFlag = false;

            // Clearing here limits the duplicate check in H1PlanKaiJiangHaoMa to this one refresh,
            // including the extra call after the loop.
            H1ArrayList.Clear();
            // The step adds the span length, but the else branch below rewrites i so the next span
            // starts right after the term that decided the previous one.
            for (long i = H1QiHaoInt; i <= KaiJiangQiShuInt; i = i + H1QiShuInt)
            {
                // The reply is "number term draw result". When no grid row has term i, every field
                // is empty and the reply is three spaces, so each parse step below yields an empty
                // string and the span is not counted.
                string Str1 = H1PlanKaiJiangHaoMa(i, H1QiShuInt, H1MaShuInt);
                // Each step takes the text before the first space and keeps what follows, so the
                // fields are read in the order the helper joined them.
                string NoStr = Str1.Substring(0,Str1.IndexOf(" ")); //截取第一以空格分开的第一段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1); 
                string KaiJiangQiHao = Str1.Substring(0,Str1.IndexOf(" ")); //截取以空格分开的第二段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string KaiJiangHao =  Str1.Substring(0,Str1.IndexOf(" ")); //截取以空格分开的第三段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string ShouHaoShuYing = Str1; //截取以空格分开的第四段结果
                // Only the tag is swapped for the H1Dui or H1Chuo display text; only a hit raises
                // ZhongCount.
                if (ShouHaoShuYing == "中奖")
                {
                    ShouHaoShuYing = H1Dui.Text;
                    ZhongCount++;
                }
                else if (ShouHaoShuYing == "未中")
                {
                    ShouHaoShuYing = H1Chuo.Text;
                }
                // Only spans whose term was found in the grid count toward TotalCount. ZhongCount
                // counts only hits found in this loop, never the tail row.
                if (Str1 != "")
                {	//停追计划
                    // A span still open at the newest draw that has not hit yet is shown as
                    // pending. WeiKaiFlag then suppresses the extra next-span row added after the
                    // loop. This test reads Str1, which still holds the raw "中奖"/"未中" tag;
                    // ShouHaoShuYing has already been swapped for display text.
                    if ((((i + H1QiShuInt - 1) > KaiJiangQiShuInt) && (Str1 == "未中")))
                    {
                        // The span is shown by the last three digits of its first and last terms,
                        // then the prediction framed by H1Zhuo and H1You, with H1WeiKai text in
                        // place of a draw.
                        ShowText = ShowText + i.ToString().Substring(8, 3) + "-" + (i + H1QiShuInt - 1).ToString().Substring(8, 3) + "：" + H1FaBu.Text + " " + H1Zhuo.Text + NoStr + H1You.Text + " " +
                            H1WeiKai.Text + "\r\n";
                        // Here i + H1QiShuInt is already past the latest term, so the loop ends
                        // after this pass.
                        WeiKaiFlag = true;
                    }
                    else
                    {
                        // A decided span also shows the deciding term's last three digits, its
                        // draw and the display text for hit or miss.
                        ShowText = ShowText + i.ToString().Substring(8, 3) + "-" + (i + H1QiShuInt - 1).ToString().Substring(8, 3) + "：" + H1FaBu.Text + " " + H1Zhuo.Text + NoStr + H1You.Text + " " + 
                            KaiJiangQiHao.Substring(8,3) + "期：" + KaiJiangHao + " " + ShouHaoShuYing + "\r\n"; 
                        // Example: with H1QiShu 3 and a span decided by term 10000000006, i
                        // becomes 10000000004; the step adds 3, so the next span starts at
                        // 10000000007.
                        i = Convert.ToInt64(KaiJiangQiHao) + 1 - H1QiShuInt;
                    }
                    // Pending spans are counted here as well, but they never add to ZhongCount.
                    TotalCount++;
                }
                // HouKaiJiangInt keeps i after any rewrite. If the loop never runs, it stays 0,
                // which still passes the test below.
                HouKaiJiangInt = i;
            }
            // When no span is pending, one more line announces the span after the latest term,
            // using a prediction made from the latest term's draw.
            if (!WeiKaiFlag)
            {
                if (HouKaiJiangInt <= KaiJiangQiShuInt)
                {
                    // This call also appends a multi-digit pick to H1ArrayList, so the tail
                    // prediction avoids numbers already shown above.
                    string Str1 = H1PlanKaiJiangHaoMa(KaiJiangQiShuInt, H1QiShuInt, H1MaShuInt);
                    string NoStr = Str1.Substring(0, Str1.IndexOf(" ")); //截取第一以空格分开的第一段结果
                    // The range runs from latest + 1 to latest + H1QiShuInt, again by the last
                    // three digits of each term.
                    ShowText = ShowText + (KaiJiangQiShuInt + 1).ToString().Substring(8, 3) + "-" + (KaiJiangQiShuInt + H1QiShuInt - 1 + 1).ToString().Substring(8, 3) + "：" + H1FaBu.Text + " " + H1Zhuo.Text + NoStr + H1You.Text + " " + H1WeiKai.Text + "\r\n";
                }
            }
            ShowText = ShowText + "\r\n\r\n";
            // The rate is hits over counted spans times 100, with two decimals. For example, 3 of
            // 4 gives 75.00. The float counters keep the division from truncating.
            ShowText = ShowText + "    本计划共" + TotalCount.ToString() + "次，准确率为：" + (ZhongCount / TotalCount * 100).ToString("00.00") + "%";
            ShowText = ShowText + "\r\n\r\n";
            // H1ZHuoZhe text closes the output after a blank line.
            ShowText = ShowText  + H1ZHuoZhe.Text;
            ResultText.Text = ShowText;
        }
        /// <summary>
        /// Predicts plan 1's number for one term and checks it against nearby draw rows. It finds
        /// the row whose TermID text equals TermID and sums that row's digits, adding the formula
        /// value when the position-4 digit is nonzero. It keeps the sum's last digit or, for
        /// PlaMaShuInt above 1, a prefix of a MyWangLunArrayList entry. It then tests up to
        /// QiShuInt rows and returns "number term draw result", where term and draw come from the
        /// hit row or the last row tested.
        /// </summary>
        string H1PlanKaiJiangHaoMa(long TermID, long QiShuInt, long PlaMaShuInt)
        {
            string AllNO = "";
            long SumNO = -1;
            string NO = "";
            string TermIDReturn = "";
            string AllNOReturn = "";
            string ResultReturn = "";

            // Rows are scanned from the last index up. A term with no row leaves all four parts
            // empty.
            for (int i = MyKaiJiangGridView1.Rows.Count - 1; i >= 0; i--)
            {
                if (MyKaiJiangGridView1.Rows[i].Cells["TermID"].Value.ToString() == TermID.ToString())
                {
                    AllNO = MyKaiJiangGridView1.Rows[i].Cells["AllNO"].Value.ToString();
                    // An empty draw leaves NO empty. The IndexOf tests below then find no digit,
                    // so every tested row is a miss.
                    if (AllNO != "")
                    {
                        // The formula value starts at -1 and adds the value Asc returns for each
                        // character of the trimmed H1GongShi text; an empty formula leaves it at
                        // -1.
                        string H1GongShiStr = H1GongShi.Text.Trim();
                        long H1GongShiInt = -1;
                        // AllNO needs digits at indexes 2, 3 and 4, and these three are summed.
                        long BaiWei = Convert.ToInt64(AllNO.Substring(2, 1));
                        long ShiWei = Convert.ToInt64(AllNO.Substring(3, 1));
                        long GeWei = Convert.ToInt64(AllNO.Substring(4, 1));
                        SumNO = BaiWei + ShiWei + GeWei;
                        for (int j = 0; j < H1GongShiStr.Length; j++)
                        {
                            H1GongShiInt = H1GongShiInt + Asc(H1GongShiStr.Substring(j, 1));
                        }
                        // Example: digits 3, 4, 0 give 7 and skip the formula; digits 3, 4, 5 give
                        // 12 plus the formula value. The position-4 digit is nonzero here, so the
                        // sum is at least 1 and an empty formula cannot take it below 0.
                        if (GeWei != 0)
                        {
                            SumNO = SumNO + H1GongShiInt;
                        }
                        NO = SumNO.ToString();
                        // Only the last character of the sum is kept, so sums of 12 and 22 both
                        // predict "2" when one digit is asked.
                        NO = NO.Substring(NO.Length - 1, 1);
                        // For more than one digit, the prediction comes from MyWangLunArrayList
                        // and the single digit above is replaced.
                        if (PlaMaShuInt > 1)
                        {
                            int MyWangLunCount = MyWangLunArrayList.Count;
                            // SumNO is reduced modulo the list size once it reaches the count,
                            // so it always indexes the list.
                            if (MyWangLunCount <= SumNO)
                            {
                                // Example: with 10 entries, a sum of 23 picks entry 3.
                                SumNO = SumNO % MyWangLunCount;
                            }
                            // At most 10 characters are taken; the chosen entry must be at least
                            // that long or Substring throws.
                            if (PlaMaShuInt > 10)
                            {
                                PlaMaShuInt = 10;
                            }
                            NO = MyWangLunArrayList[Convert.ToInt16(SumNO)].ToString().Substring(0, Convert.ToInt16(PlaMaShuInt));
                            int k = 0;
                            // Avoids repeating a number already predicted in this refresh. On a
                            // clash the index steps forward by k and the scan restarts from entry
                            // 0. When SumNO + k runs past the list, SumNO is reset to 0 and k keeps
                            // growing; a k past the list wraps to its start. After 100 clashes the
                            // scan stops restarting and the last pick is accepted even if it
                            // repeats.
                            for (int j = 0; j < H1ArrayList.Count; j++)
                            {
                                if (NO == H1ArrayList[j].ToString())
                                {
                                    // Example with 10 entries and SumNO 8: the first clash tries
                                    // entry 9. The second gives 8 + 2 = 10, so SumNO becomes 0 and
                                    // entry 2 is tried.
                                    k = k + 1;
                                    if (((SumNO + k) >= MyWangLunCount))
                                    {
                                        SumNO = 0;
                                    }
                                    NO = MyWangLunArrayList[Convert.ToInt16((SumNO + k) % MyWangLunCount)].ToString().Substring(0, Convert.ToInt16(PlaMaShuInt));
                                    if (k < 100)
                                    {
                                        j = -1;
                                    }
                                }
                            }
                            // Every pick is recorded, an accepted repeat included, so later calls
                            // in the same refresh steer away from it.
                            H1ArrayList.Add(NO);
                        }
                    }
                    else
                    {
                        SumNO = 8;
                    }
                    // The window is row i and the rows at lower indexes, up to QiShuInt rows in
                    // all and never below row 0. The matched row itself is tested first.
                    for (int j = 0; j < QiShuInt && i - j >= 0; j++)
                    {
                        AllNO = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                        // A row with no draw number can't hit and is not reported.
                        if (AllNO == "")
                        {
                            continue;
                        }
                        long BaiWei = Convert.ToInt64(AllNO.Substring(2, 1));
                        long ShiWei = Convert.ToInt64(AllNO.Substring(3, 1));
                        long GeWei = Convert.ToInt64(AllNO.Substring(4, 1));
                        // Plan 1 hits when the position-4 digit of the draw appears anywhere in
                        // the predicted number.
                        if (NO.IndexOf(GeWei.ToString()) > -1)
                        {
                            // A hit ends the scan at once, so the reply names the first hitting
                            // row.
                            TermIDReturn = MyKaiJiangGridView1.Rows[i - j].Cells["TermID"].Value.ToString();
                            AllNOReturn = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                            ResultReturn = "中奖";

                            break;
                        }
                        else
                        {
                            // Each miss overwrites the kept row, so after a full miss the reply
                            // names the last row of the window that had a draw.
                            TermIDReturn = MyKaiJiangGridView1.Rows[i - j].Cells["TermID"].Value.ToString();
                            AllNOReturn = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                            ResultReturn = "未中";
                        }
                    }

                    // Only the first matching row is used, even if other rows share the TermID.
                    break;
                }
            }
            // Fields are joined by single spaces in the order the refresh methods parse them.
            return NO + " " + TermIDReturn + " " + AllNOReturn + " " + ResultReturn;
        }

        /*第二个计划的算法*/
        void Hou2HandleRefresh()
        {
            // Runs the same span walk and display as Hou1HandleRefresh, driven by the H2 controls
            // and H2ArrayList, with predictions from H2PlanKaiJiangHaoMa.
            long H2QiShuInt = Convert.ToInt16(H2QiShu.Value); //多少期数内
            //当前新期 已开的最新的期号 前两位 用来转换长整型用
            string KaiJiangQiShuStr = KaiJiangQiShu.Text.Substring(1, 11);                             //当前开奖期号
            long KaiJiangQiShuInt = Convert.ToInt64(KaiJiangQiShuStr);            //变成长整型
            long H2QiHaoInt = Convert.ToInt64(H2QiHao.Text);     //计划起始期号
            long H2MaShuInt = Convert.ToInt64(H2MaShu.Value); //获取多少码

            int H2QiHaoInt1 = Convert.ToInt16(H2QiHao.Text.Substring(8, 3));
            float TotalCount = 0;
            float ZhongCount = 0;
            string ShowText = "";
            long HouKaiJiangInt = 0;
            bool WeiKaiFlag = false;

            // Cleared on each refresh, so duplicate avoidance covers only this run and its tail
            // call.
            H2ArrayList.Clear();
            for (long i = H2QiHaoInt; i <= KaiJiangQiShuInt; i = i + H2QiShuInt)
            {
                string Str1 = H2PlanKaiJiangHaoMa(i, H2QiShuInt, H2MaShuInt);
                string NoStr = Str1.Substring(0, Str1.IndexOf(" ")); //截取第一以空格分开的第一段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string KaiJiangQiHao = Str1.Substring(0, Str1.IndexOf(" ")); //截取以空格分开的第二段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string KaiJiangHao = Str1.Substring(0, Str1.IndexOf(" ")); //截取以空格分开的第三段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string ShouHaoShuYing = Str1; //截取以空格分开的第四段结果
                if (ShouHaoShuYing == "中奖")
                {
                    ShouHaoShuYing = H2Dui.Text;
                    ZhongCount++;
                }
                else if (ShouHaoShuYing == "未中")
                {
                    ShouHaoShuYing = H2Chuo.Text;
                }
                // A span whose term has no grid row yields an empty tag and is neither shown nor
                // counted.
                if (Str1 != "")
                {	//停追计划
                    // A miss in a span that reaches past the latest term is pending; the flag then
                    // suppresses the next-span line.
                    if ((((i + H2QiShuInt - 1) > KaiJiangQiShuInt) && (Str1 == "未中")))
                    {
                        ShowText = ShowText + i.ToString().Substring(8, 3) + "-" + (i + H2QiShuInt - 1).ToString().Substring(8, 3) + "：" + H2FaBu.Text + " " + H2Zhuo.Text + NoStr + H2You.Text + " " +
                            H2WeiKai.Text + "\r\n";
                        WeiKaiFlag = true;
                    }
                    else
                    {
                        ShowText = ShowText + i.ToString().Substring(8, 3) + "-" + (i + H2QiShuInt - 1).ToString().Substring(8, 3) + "：" + H2FaBu.Text + " " + H2Zhuo.Text + NoStr + H2You.Text + " " +
                            KaiJiangQiHao.Substring(8, 3) + "期：" + KaiJiangHao + " " + ShouHaoShuYing + "\r\n";
                        // As in plan 1, the following span begins at the term after the deciding
                        // one.
                        i = Convert.ToInt64(KaiJiangQiHao) + 1 - H2QiShuInt;
                    }
                    TotalCount++;
                }
                HouKaiJiangInt = i;
            }
            if (!WeiKaiFlag)
            {
                if (HouKaiJiangInt <= KaiJiangQiShuInt)
                {
                    // The tail prediction is built from the latest term and also lands in
                    // H2ArrayList.
                    string Str1 = H2PlanKaiJiangHaoMa(KaiJiangQiShuInt, H2QiShuInt, H2MaShuInt);
                    string NoStr = Str1.Substring(0, Str1.IndexOf(" ")); //截取第一以空格分开的第一段结果
                    ShowText = ShowText + (KaiJiangQiShuInt + 1).ToString().Substring(8, 3) + "-" + (KaiJiangQiShuInt + H2QiShuInt - 1 + 1).ToString().Substring(8, 3) + "：" + H2FaBu.Text + " " + H2Zhuo.Text + NoStr + H2You.Text + " " + H2WeiKai.Text + "\r\n";
                }
            }
            ShowText = ShowText + "\r\n\r\n";
            // Example: 1 hit in 3 counted spans prints 33.33.
            ShowText = ShowText + "    本计划共" + TotalCount.ToString() + "次，准确率为：" + (ZhongCount / TotalCount * 100).ToString("00.00") + "%";
            ShowText = ShowText + "\r\n\r\n";
            ShowText = ShowText + H2ZHuoZhe.Text;
            ResultText.Text = ShowText;
        }
        /// <summary>
        /// Makes plan 2's prediction with the same lookup, sum and list pick as plan 1. The formula
        /// value is added when the position-3 digit is nonzero, and a hit needs both the position-3
        /// and position-4 digits in the prediction.
        /// </summary>
        string H2PlanKaiJiangHaoMa(long TermID, long QiShuInt, long PlaMaShuInt)
        {
            string AllNO = "";
            long SumNO = -1;
            string NO = "";
            string TermIDReturn = "";
            string AllNOReturn = "";
            string ResultReturn = "";

            for (int i = MyKaiJiangGridView1.Rows.Count - 1; i >= 0; i--)
            {
                if (MyKaiJiangGridView1.Rows[i].Cells["TermID"].Value.ToString() == TermID.ToString())
                {
                    AllNO = MyKaiJiangGridView1.Rows[i].Cells["AllNO"].Value.ToString();
                    if (AllNO != "")
                    {
                        string H2GongShiStr = H2GongShi.Text.Trim();
                        long H2GongShiInt = -1;
                        long BaiWei = Convert.ToInt64(AllNO.Substring(2, 1));
                        long ShiWei = Convert.ToInt64(AllNO.Substring(3, 1));
                        long GeWei = Convert.ToInt64(AllNO.Substring(4, 1));
                        SumNO = BaiWei + ShiWei + GeWei;
                        for (int j = 0; j < H2GongShiStr.Length; j++)
                        {
                            H2GongShiInt = H2GongShiInt + Asc(H2GongShiStr.Substring(j, 1));
                        }
                        // Example: digits 5, 0, 7 leave the sum at 12 without the formula, so a
                        // one-digit prediction is "2".
                        if (ShiWei != 0)
                        {
                            SumNO = SumNO + H2GongShiInt;
                        }
                        NO = SumNO.ToString();
                        NO = NO.Substring(NO.Length - 1, 1);
                        if (PlaMaShuInt > 1)
                        {
                            int MyWangLunCount = MyWangLunArrayList.Count;
                            if (MyWangLunCount <= SumNO)
                            {
                                SumNO = SumNO % MyWangLunCount;
                            }
                            if (PlaMaShuInt > 10)
                            {
                                PlaMaShuInt = 10;
                            }
                            // SumNO was reduced below the list count just above, so this index
                            // stays within the list.
                            NO = MyWangLunArrayList[Convert.ToInt16(SumNO)].ToString().Substring(0, Convert.ToInt16(PlaMaShuInt));
                            int k = 0;
                            for (int j = 0; j < H2ArrayList.Count; j++)
                            {
                                if (NO == H2ArrayList[j].ToString())
                                {
                                    // Clashes step through entries exactly as in plan 1's helper;
                                    // after 100 clashes the last pick stands.
                                    k = k + 1;
                                    if (((SumNO + k) >= MyWangLunCount))
                                    {
                                        SumNO = 0;
                                    }
                                    NO = MyWangLunArrayList[Convert.ToInt16((SumNO + k) % MyWangLunCount)].ToString().Substring(0, Convert.ToInt16(PlaMaShuInt));
                                    if (k < 100)
                                    {
                                        j = -1;
                                    }
                                }
                            }
                            H2ArrayList.Add(NO);
                        }
                    }
                    else
                    {
                        SumNO = 8;
                    }
                    for (int j = 0; j < QiShuInt && i - j >= 0; j++)
                    {
                        AllNO = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                        if (AllNO == "")
                        {
                            continue;
                        }
                        long BaiWei = Convert.ToInt64(AllNO.Substring(2, 1));
                        long ShiWei = Convert.ToInt64(AllNO.Substring(3, 1));
                        long GeWei = Convert.ToInt64(AllNO.Substring(4, 1));
                        // Example: prediction "1357" hits when the position-3 digit is 3 and the
                        // position-4 digit is 7, and misses if either is 8. A one-digit prediction
                        // needs both digits to equal it.
                        if ((NO.IndexOf(GeWei.ToString()) > -1) && (NO.IndexOf(ShiWei.ToString()) > -1))
                        {
                            TermIDReturn = MyKaiJiangGridView1.Rows[i - j].Cells["TermID"].Value.ToString();
                            AllNOReturn = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                            ResultReturn = "中奖";

                            break;
                        }
                        else
                        {
                            TermIDReturn = MyKaiJiangGridView1.Rows[i - j].Cells["TermID"].Value.ToString();
                            AllNOReturn = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                            ResultReturn = "未中";
                        }
                    }

                    // Only the first row matching TermID is used.
                    break;
                }
            }
            return NO + " " + TermIDReturn + " " + AllNOReturn + " " + ResultReturn;
        }

        /*第三个计划的算法*/
        void Hou3HandleRefresh()
        {
            // Runs plan 3's version of the same walk, using the H3 controls, H3ArrayList and
            // H3PlanKaiJiangHaoMa.
            long H3QiShuInt = Convert.ToInt16(H3QiShu.Value); //多少期数内
            //当前新期 已开的最新的期号 前两位 用来转换长整型用
            string KaiJiangQiShuStr = KaiJiangQiShu.Text.Substring(1, 11);                             //当前开奖期号
            long KaiJiangQiShuInt = Convert.ToInt64(KaiJiangQiShuStr);            //变成长整型
            long H3QiHaoInt = Convert.ToInt64(H3QiHao.Text);     //计划起始期号
            long H3MaShuInt = Convert.ToInt64(H3MaShu.Value); //获取多少码

            int H3QiHaoInt1 = Convert.ToInt16(H3QiHao.Text.Substring(8, 3));
            float TotalCount = 0;
            float ZhongCount = 0;
            string ShowText = "";
            long HouKaiJiangInt = 0;
            bool WeiKaiFlag = false;

            // Cleared on each refresh, so picks from an earlier run do not block this one.
            H3ArrayList.Clear();
            for (long i = H3QiHaoInt; i <= KaiJiangQiShuInt; i = i + H3QiShuInt)
            {
                string Str1 = H3PlanKaiJiangHaoMa(i, H3QiShuInt, H3MaShuInt);
                string NoStr = Str1.Substring(0, Str1.IndexOf(" ")); //截取第一以空格分开的第一段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string KaiJiangQiHao = Str1.Substring(0, Str1.IndexOf(" ")); //截取以空格分开的第二段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string KaiJiangHao = Str1.Substring(0, Str1.IndexOf(" ")); //截取以空格分开的第三段结果
                Str1 = Str1.Substring(Str1.IndexOf(" ") + 1, Str1.Length - Str1.IndexOf(" ") - 1);
                string ShouHaoShuYing = Str1; //截取以空格分开的第四段结果
                if (ShouHaoShuYing == "中奖")
                {
                    ShouHaoShuYing = H3Dui.Text;
                    ZhongCount++;
                }
                else if (ShouHaoShuYing == "未中")
                {
                    ShouHaoShuYing = H3Chuo.Text;
                }
                // Spans with no grid row for their term are skipped without counting.
                if (Str1 != "")
                {	//停追计划
                    if ((((i + H3QiShuInt - 1) > KaiJiangQiShuInt) && (Str1 == "未中")))
                    {
                        ShowText = ShowText + i.ToString().Substring(8, 3) + "-" + (i + H3QiShuInt - 1).ToString().Substring(8, 3) + "：" + H3FaBu.Text + " " + H3Zhuo.Text + NoStr + H3You.Text + " " +
                            H3WeiKai.Text + "\r\n";
                        WeiKaiFlag = true;
                    }
                    else
                    {
                        ShowText = ShowText + i.ToString().Substring(8, 3) + "-" + (i + H3QiShuInt - 1).ToString().Substring(8, 3) + "：" + H3FaBu.Text + " " + H3Zhuo.Text + NoStr + H3You.Text + " " +
                            KaiJiangQiHao.Substring(8, 3) + "期：" + KaiJiangHao + " " + ShouHaoShuYing + "\r\n";
                        // The next span starts after the term that decided this one, as in plan 1.
                        i = Convert.ToInt64(KaiJiangQiHao) + 1 - H3QiShuInt;
                    }
                    TotalCount++;
                }
                HouKaiJiangInt = i;
            }
            if (!WeiKaiFlag)
            {
                if (HouKaiJiangInt <= KaiJiangQiShuInt)
                {
                    // The next-span line uses a prediction drawn from the latest term.
                    string Str1 = H3PlanKaiJiangHaoMa(KaiJiangQiShuInt, H3QiShuInt, H3MaShuInt);
                    string NoStr = Str1.Substring(0, Str1.IndexOf(" ")); //截取第一以空格分开的第一段结果
                    ShowText = ShowText + (KaiJiangQiShuInt + 1).ToString().Substring(8, 3) + "-" + (KaiJiangQiShuInt + H3QiShuInt - 1 + 1).ToString().Substring(8, 3) + "：" + H3FaBu.Text + " " + H3Zhuo.Text + NoStr + H3You.Text + " " + H3WeiKai.Text + "\r\n";
                }
            }
            ShowText = ShowText + "\r\n\r\n";
            // Pending spans count toward the total but not toward hits.
            ShowText = ShowText + "    本计划共" + TotalCount.ToString() + "次，准确率为：" + (ZhongCount / TotalCount * 100).ToString("00.00") + "%";
            ShowText = ShowText + "\r\n\r\n";
            ShowText = ShowText + H3ZHuoZhe.Text;
            ResultText.Text = ShowText;
        }
        /// <summary>
        /// Makes plan 3's prediction with the same steps as the other helpers. The formula value is
        /// added when the position-2 digit is nonzero, and a hit needs all three draw digits in the
        /// prediction.
        /// </summary>
        string H3PlanKaiJiangHaoMa(long TermID, long QiShuInt, long PlaMaShuInt)
        {
            string AllNO = "";
            long SumNO = -1;
            string NO = "";
            string TermIDReturn = "";
            string AllNOReturn = "";
            string ResultReturn = "";

            for (int i = MyKaiJiangGridView1.Rows.Count - 1; i >= 0; i--)
            {
                if (MyKaiJiangGridView1.Rows[i].Cells["TermID"].Value.ToString() == TermID.ToString())
                {
                    AllNO = MyKaiJiangGridView1.Rows[i].Cells["AllNO"].Value.ToString();
                    if (AllNO != "")
                    {
                        string H3GongShiStr = H3GongShi.Text.Trim();
                        long H3GongShiInt = -1;
                        long BaiWei = Convert.ToInt64(AllNO.Substring(2, 1));
                        long ShiWei = Convert.ToInt64(AllNO.Substring(3, 1));
                        long GeWei = Convert.ToInt64(AllNO.Substring(4, 1));
                        SumNO = BaiWei + ShiWei + GeWei;
                        for (int j = 0; j < H3GongShiStr.Length; j++)
                        {
                            H3GongShiInt = H3GongShiInt + Asc(H3GongShiStr.Substring(j, 1));
                        }
                        // Example: digits 0, 4, 5 sum to 9 without the formula, so a one-digit
                        // prediction is "9".
                        if (BaiWei != 0)
                        {
                            SumNO = SumNO + H3GongShiInt;
                        }
                        NO = SumNO.ToString();
                        NO = NO.Substring(NO.Length - 1, 1);
                        if (PlaMaShuInt > 1)
                        {
                            int MyWangLunCount = MyWangLunArrayList.Count;
                            if (MyWangLunCount <= SumNO)
                            {
                                SumNO = SumNO % MyWangLunCount;
                            }
                            if (PlaMaShuInt > 10)
                            {
                                PlaMaShuInt = 10;
                            }
                            // At most 10 characters of the chosen entry are used.
                            NO = MyWangLunArrayList[Convert.ToInt16(SumNO)].ToString().Substring(0, Convert.ToInt16(PlaMaShuInt));
                            int k = 0;
                            for (int j = 0; j < H3ArrayList.Count; j++)
                            {
                                if (NO == H3ArrayList[j].ToString())
                                {
                                    k = k + 1;
                                    if (((SumNO + k) >= MyWangLunCount))
                                    {
                                        SumNO = 0;
                                    }
                                    NO = MyWangLunArrayList[Convert.ToInt16((SumNO + k) % MyWangLunCount)].ToString().Substring(0, Convert.ToInt16(PlaMaShuInt));
                                    if (k < 100)
                                    {
                                        j = -1;
                                    }
                                }
                            }
                            H3ArrayList.Add(NO);
                        }
                    }
                    else
                    {
                        SumNO = 8;
                    }
                    // Tests row i and then lower-indexed rows, up to H3QiShu rows in all.
                    for (int j = 0; j < QiShuInt && i - j >= 0; j++)
                    {
                        AllNO = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                        if (AllNO == "")
                        {
                            continue;
                        }
                        long BaiWei = Convert.ToInt64(AllNO.Substring(2, 1));
                        long ShiWei = Convert.ToInt64(AllNO.Substring(3, 1));
                        long GeWei = Convert.ToInt64(AllNO.Substring(4, 1));
                        // Example: "13579" hits a draw whose digits are 1, 5, 9 and misses 1, 2,
                        // 9. Repeated digits such as 3, 3, 5 need only one 3 in the prediction.
                        if ((NO.IndexOf(GeWei.ToString()) > -1) && (NO.IndexOf(ShiWei.ToString()) > -1) && (NO.IndexOf(BaiWei.ToString()) > -1))
                        {
                            TermIDReturn = MyKaiJiangGridView1.Rows[i - j].Cells["TermID"].Value.ToString();
                            AllNOReturn = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                            ResultReturn = "中奖";

                            break;
                        }
                        else
                        {
                            TermIDReturn = MyKaiJiangGridView1.Rows[i - j].Cells["TermID"].Value.ToString();
                            AllNOReturn = MyKaiJiangGridView1.Rows[i - j].Cells["AllNO"].Value.ToString();
                            // A full miss reports the last tested row with a draw.
                            ResultReturn = "未中";
                        }
                    }

                    break;
                }
            }
            return NO + " " + TermIDReturn + " " + AllNOReturn + " " + ResultReturn;
        }

    }
}

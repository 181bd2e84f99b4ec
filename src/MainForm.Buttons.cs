/*
 * Event handlers of the main form that pull draw results from web pages into table CP_ThreeD_B,
 * switch which panels are shown, and build and filter lists of two- and three-digit numbers. Each
 * update handler builds an OLE DB connection string from the GlobalParams database type. It then
 * cuts the result block out of the page and reads it as space-separated tokens, inserting each
 * draw whose TermID is not stored yet. Stattimer_Tick chains these handlers and reads the form
 * flags KaiJiang, DownLoadFlag and StartFlag. Filter1btn_Click fills ShaiXuanList, which the two
 * show buttons below it only read back.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

#endregion

namespace lornetra
{
	public partial class MainForm : Form
	{
		#region 按钮事件
		//在线助手
		void LineHelpBtn_Click(object sender, EventArgs e)
		{
			GlobalParams ServerParam = new GlobalParams();

			// Any value other than "在线助手开" counts as off, so a value that is not yet set turns the
			// helper on at the first click.
			if (ServerParam.LineHelpStr == "在线助手开")
			{
				ServerParam.LineHelpStr = "在线助手关";
				LineHelpBtn.Text = "在线助手已关闭";
				// With Active false the ToolTip shows none of its tips, so the same component is
				// switched off and back on without detaching any control.
				MyToolTip.Active = false;
			}
			else
			{
				ServerParam.LineHelpStr = "在线助手开";
				LineHelpBtn.Text = "在线助手已打开";
				MyToolTip.Active = true;
			}
		}

		void 数据录入IToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Show opens the window without blocking, so each click opens another ThreeDIN window.
			ThreeDIN MyThreeDIN = new ThreeDIN();
			MyThreeDIN.Show();
		}

		void StatBtn_Click(object sender, EventArgs e)
		{
			Stat s = new Stat();
			s.StatFlagStr = "直选统计";
			// The button does no counting itself; from here on the work happens in Stattimer_Tick
			// at each timer interval.
			Stattimer.Enabled = true;
		}

		void Stattimer_Tick(object sender, EventArgs e)
		{
			// Every tick does nothing unless KaiJiang is checked and DownLoadFlag is set.
			if (KaiJiang.Checked)
			{
				if (DownLoadFlag)
				{
					// StartFlag selects the heavier path once: it is cleared before the calls, so
					// later ticks take only the real-time update and plan path.
					if (!StartFlag)
					{
						RealTimeAddDataBtn_Click(sender, e);
						StartPlan_Click(sender, e);
					}
					else
					{
						StartFlag = false;
						AddDataBtn_Click(sender, e);
						RealTimeAddDataBtn_Click(sender, e);
						FilterBtn_Click(sender, e);
						StartPlan_Click(sender, e);
					}
				}
			}
		}

		void FilterBtn_Click(object sender, EventArgs e)
		{
			// The arguments are passed as they stand to Operate_MyGridView.
			Operate_MyGridView("所有", "最近2天");
		}

		void AddDataBtn_Click(object sender, EventArgs e)
		{
			OleDbConnection odCon = null;
			try
			{
				GlobalParams ServerParam = new GlobalParams();
				string DBTypeStr = ServerParam.SDBTypeStr;
				string SConnectTemp = "";
				// An unknown database type ends the handler at once, without any message in
				// Infotxt.
				switch (DBTypeStr)
				{
					case "Access":
						string accessPath = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
						SConnectTemp = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + accessPath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
						break;
					case "SQL Server":
						SConnectTemp = "Provider=SQLOLEDB;Password=" + ServerParam.SDBPswStr + ";Initial Catalog=" + ServerParam.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + ServerParam.SDBSUserNameStr + ";Data Source=" + ServerParam.SDBServerStr + ";max pool size=100;min pool size=0";
						break;
					case "Oracle":
						SConnectTemp = "Provider=OraOLEDB.Oracle.1;Password=" + ServerParam.SDBPswStr + ";Persist Security Info=True;User ID=" + ServerParam.SDBSUserNameStr + ";Data Source=" + ServerParam.SDBServerStr + ";max pool size=100;min pool size=0";
						break;
					default:
						return;
				}

				string Sql = "";
				string TempDate = "";
				string TempTerm = "";
				string Temp1 = "";
				string Temp2 = "";
				string Temp3 = "";
				string Temp4 = "";
				string Temp5 = "";
				string TempAllNo = Temp1 + Temp2 + Temp3 + Temp4 + Temp5;

				string Addr = "http://www.lecai.com/lottery/draw/list/200?d=";
				DateTime ThisYear = DateTime.Now;
                
				string StrThisYear;
				// The address ends in today's date as four-digit year, month and day joined by
				// dashes, for example month 3 and day 7 become "-03-07".
				StrThisYear = ThisYear.Year.ToString("0000");
				StrThisYear = StrThisYear + "-" + ThisYear.Month.ToString("00") + "-" + ThisYear.Day.ToString("00");
				Addr = Addr + StrThisYear;
				WebPage MyWeb = new WebPage(Addr);
				String Temp = MyWeb.Context;
				// These early returns leave Infotxt with its earlier text, so an empty page or a
				// missing marker shows neither success nor failure.
				if (Temp == "")
				{
					return;
				}
				if (Temp.IndexOf("本期销量") == -1)
				{
					return;
				}
				if (Temp.IndexOf("关于我们") == -1)
				{
					return;
				}
				// Substring would throw on a negative length, and the catch below would report a
				// failure, so this guard ends the update quietly instead.
				if (Temp.IndexOf("关于我们") - 1 - Temp.IndexOf("本期销量") - 5 <= 0)
				{
					return;
				}
				// The slice starts five characters after the start of "本期销量" and stops one
				// character before "关于我们"; with the markers at 100 and 200 it starts at 105 with
				// length 200-1-100-5 = 94, ending at index 198.
				Temp = Temp.Substring(Temp.IndexOf("本期销量") + 5, Temp.IndexOf("关于我们") - 1 - Temp.IndexOf("本期销量") - 5);
				if (Temp == "")
				{
					return;
				}
				// Each pass reads date, term and five numbers, then drops two more tokens; a token
				// with no following space makes IndexOf return -1, so Substring throws and the
				// catch reports failure.
				while (Temp.Length >= 34)
				{
					TempDate = Temp.Substring(0, Temp.IndexOf(" "));
					// Each of these lines keeps only the text after the first space, moving the
					// parse on by one token.
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					TempTerm = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp1 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp2 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp3 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp4 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp5 = Temp.Substring(0, Temp.IndexOf(" "));
					TempAllNo = Temp1 + Temp2 + Temp3 + Temp4 + Temp5;
					// The two tokens after the fifth number are skipped without being stored.
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);

					// Convert.ToInt16 throws on a non-numeric token; the catch then ends the whole
					// update and shows that it failed.
					short No1 = Convert.ToInt16(Temp1);
					short No2 = Convert.ToInt16(Temp2);
					short No3 = Convert.ToInt16(Temp3);
					short No4 = Convert.ToInt16(Temp4);
					short No5 = Convert.ToInt16(Temp5);

					// A term of "&nbsp;" or empty marks a row with no draw, so it is not looked up
					// or inserted.
					if (TempTerm != "&nbsp;" && TempTerm != "")
					{
						// The term is bound as a parameter, so its text does not become part of
						// the SQL.
						Sql = "SELECT * FROM CP_ThreeD_B WHERE TermID = ?";
						odCon = new OleDbConnection(SConnectTemp);
						// This adapter is built from the connection string, not from odCon, so
						// Fill and Update open and close their own connection.
						OleDbDataAdapter odda = new OleDbDataAdapter(Sql, SConnectTemp);
						odda.SelectCommand.Parameters.AddWithValue("?", TempTerm);
						DataSet ds = new DataSet();
						// The command builder derives the INSERT that odda.Update uses from the
						// SELECT, which is why the adapter must be kept for the Update below.
						OleDbCommandBuilder odbCmBlder = new OleDbCommandBuilder(odda);
						odCon.Open();
						odda.Fill(ds, "CP_ThreeD_B");
						// A row is added only when no stored row has this TermID, so updating
						// again does not duplicate draws.
						if (ds.Tables["CP_ThreeD_B"].Rows.Count == 0)
						{
							DataRow dr = ds.Tables["CP_ThreeD_B"].NewRow();
							dr["TermID"] = TempTerm;
							dr["OpenDate"] = TempDate;
							dr["NO1"] = Temp1;
							dr["NO2"] = Temp2;
							dr["NO3"] = Temp3;
							dr["NO4"] = Temp4;
							dr["NO5"] = Temp5;
							dr["AllNO"] = TempAllNo;							
							ds.Tables["CP_ThreeD_B"].Rows.Add(dr);
							odda.Update(ds, "CP_ThreeD_B");
						}
						// After each term that has a value, the whole table is read again in
						// TermID order and its row count is passed to AllRecordCount on a Stat.
						Sql = "SELECT * FROM CP_ThreeD_B ORDER BY TermID";
						odda = new OleDbDataAdapter(Sql, SConnectTemp);
						// This Fill goes into the same DataSet table as the TermID lookup, so that
						// table is emptied first and the count below is the stored rows alone.
						ds.Tables["CP_ThreeD_B"].Clear();
						odda.Fill(ds, "CP_ThreeD_B");
						Stat EST = new Stat();
						EST.AllRecordCount = ds.Tables["CP_ThreeD_B"].Rows.Count;
						

						ds = null;
						odda = null;
						// The connection is closed for each row here; if a step throws first, the
						// catch closes it instead.
						odCon.Close();
						odCon = null;
					}
				}
				// Success is shown only when the loop finishes without an exception.
				Infotxt.Text = "数据更新完成！";
			}
			catch
			{
				Infotxt.Text = "数据更新失败！";
				if (odCon != null)
				{
					odCon.Close();
				}
			}
		}

		/// <summary>
		/// Works like AddDataBtn_Click but on a different page layout, and also stores sum, span
		/// and three per-digit pattern strings for each draw. One connection stays open for the
		/// whole loop, and the table is reloaded once at the end. The grid is refreshed only when
		/// at least one row was inserted.
		/// </summary>
		void CYYAddDataBtn_Click(object sender, EventArgs e)
		{
			OleDbConnection odCon = null;
			try
			{
				Infotxt.Text = "正在进行数据更新";
				GlobalParams ServerParam = new GlobalParams();
				string DBTypeStr = ServerParam.SDBTypeStr;
				string SConnectTemp = "";

				switch (DBTypeStr)
				{
					case "Access":
						string accessPath = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
						SConnectTemp = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + accessPath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
						break;
					case "SQL Server":
						SConnectTemp = "Provider=SQLOLEDB;Password=" + ServerParam.SDBPswStr + ";Initial Catalog=" + ServerParam.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + ServerParam.SDBSUserNameStr + ";Data Source=" + ServerParam.SDBServerStr + ";max pool size=100;min pool size=0";
						break;
					case "Oracle":
						SConnectTemp = "Provider=OraOLEDB.Oracle.1;Password=" + ServerParam.SDBPswStr + ";Persist Security Info=True;User ID=" + ServerParam.SDBSUserNameStr + ";Data Source=" + ServerParam.SDBServerStr + ";max pool size=100;min pool size=0";
						break;
					default:
						return;
				}
				string Sql = "";
				string TempDate = "";
				string TempTerm = "";
				string Temp1 = "";
				string Temp2 = "";
				string Temp3 = "";
				string Temp4 = "";
				string Temp5 = "";
				string TempAllNo = Temp1 + Temp2 + Temp3 + Temp4 + Temp5;
				bool UpdateFlag = false;
				WebPage MyWeb = new WebPage("http://kjh.cailele.com/history_cqssc.aspx?menu=mcl_4");
				String Temp = MyWeb.Context;
				if (Temp == "")
				{
					return;
				}
				// Substring throws if either marker is missing, which the catch reports as a
				// failed update.
				Temp = Temp.Substring(Temp.IndexOf("和值 走势") + 6, Temp.IndexOf("快速通道") - Temp.IndexOf("和值 走势") - 6);
				Temp = Temp.Trim();
				odCon = new OleDbConnection(SConnectTemp);
				OleDbDataAdapter odda = new OleDbDataAdapter();
				DataSet ds = new DataSet();
				odCon.Open();
				while (Temp.Length >= 30)
				{
					// The date is the first nine characters with "20" in front of them, taken
					// before the first space is skipped.
					TempDate = "20" + Temp.Substring(0, 9);
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					TempTerm = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					// TempTerm briefly holds two tokens joined by a space; it is cut back to the
					// first token further down, so the second token is read only to move the parse
					// on.
					TempTerm = TempTerm + " " + Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp1 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp2 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp3 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp4 = Temp.Substring(0, Temp.IndexOf(" "));
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp5 = Temp.Substring(0, Temp.IndexOf(" "));
					TempAllNo = Temp1 + Temp2 + Temp3 + Temp4 + Temp5;
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					Temp = Temp.Substring(Temp.IndexOf(" ") + 1, Temp.Length - Temp.IndexOf(" ") - 1);
					// For example "T X" becomes "T".
					TempTerm = TempTerm.Substring(0, TempTerm.IndexOf(" "));
					short No1 = Convert.ToInt16(Temp1);
					short No2 = Convert.ToInt16(Temp2);
					short No3 = Convert.ToInt16(Temp3);
					short No4 = Convert.ToInt16(Temp4);
					short No5 = Convert.ToInt16(Temp5);
					// Min and max both start at the first number, and each later number can only
					// replace them.
					short min = No1;
					short max = No1;
					string HeZhi = "";
					string KuaDu = "";
					string DaXiao = "";
					string JiOU = "";
					string ZhiHe = "";

					// With the draw 3 8 0 5 9 the sum is 25; the shorts are added as int, so the
					// sum cannot overflow short.
					HeZhi = Convert.ToString(No1 + No2 + No3 + No4 + No5);
					if (min > No2)
					{
						min = No2;
					}
					if (min > No3)
					{
						min = No3;
					}
					if (min > No4)
					{
						min = No4;
					}
					if (min > No5)
					{
						min = No5;
					}

					if (max < No2)
					{
						max = No2;
					}
					if (max < No3)
					{
						max = No3;
					}
					if (max < No4)
					{
						max = No4;
					}
					if (max < No5)
					{
						max = No5;
					}
					// For the same draw the span is 9 - 0 = 9.
					KuaDu = Convert.ToString(max - min);

					// A number above 4 gives "大", any other "小", one character per number in draw
					// order: 3 8 0 5 9 gives "小大小大大".
					if (No1 > 4)
					{
						DaXiao = "大";
					}
					else
					{
						DaXiao = "小";
					}
					if (No2 > 4)
					{
						DaXiao = DaXiao + "大";
					}
					else
					{
						DaXiao = DaXiao + "小";
					}
					if (No3 > 4)
					{
						DaXiao = DaXiao + "大";
					}
					else
					{
						DaXiao = DaXiao + "小";
					}
					if (No4 > 4)
					{
						DaXiao = DaXiao + "大";
					}
					else
					{
						DaXiao = DaXiao + "小";
					}
					if (No5 > 4)
					{
						DaXiao = DaXiao + "大";
					}
					else
					{
						DaXiao = DaXiao + "小";
					}

					// Even numbers give "偶" and odd ones "奇": 3 8 0 5 9 gives "奇偶偶奇奇".
					if (No1 % 2 == 0)
					{
						JiOU = "偶";
					}
					else
					{
						JiOU = "奇";
					}
					if (No2 % 2 == 0)
					{
						JiOU = JiOU + "偶";
					}
					else
					{
						JiOU = JiOU + "奇";
					}
					if (No3 % 2 == 0)
					{
						JiOU = JiOU + "偶";
					}
					else
					{
						JiOU = JiOU + "奇";
					}
					if (No4 % 2 == 0)
					{
						JiOU = JiOU + "偶";
					}
					else
					{
						JiOU = JiOU + "奇";
					}
					if (No5 % 2 == 0)
					{
						JiOU = JiOU + "偶";
					}
					else
					{
						JiOU = JiOU + "奇";
					}


					// Only 0, 4, 6, 8 and 9 give "合"; every other value gives "质", so 3 8 0 5 9
					// gives "质合合质合".
					if (No1 == 0 || No1 == 4 || No1 == 6 || No1 == 8 || No1 == 9)
					{
						ZhiHe = "合";
					}
					else
					{
						ZhiHe = "质";
					}
					if (No2 == 0 || No2 == 4 || No2 == 6 || No2 == 8 || No2 == 9)
					{
						ZhiHe = ZhiHe + "合";
					}
					else
					{
						ZhiHe = ZhiHe + "质";
					}
					if (No3 == 0 || No3 == 4 || No3 == 6 || No3 == 8 || No3 == 9)
					{
						ZhiHe = ZhiHe + "合";
					}
					else
					{
						ZhiHe = ZhiHe + "质";
					}
					if (No4 == 0 || No4 == 4 || No4 == 6 || No4 == 8 || No4 == 9)
					{
						ZhiHe = ZhiHe + "合";
					}
					else
					{
						ZhiHe = ZhiHe + "质";
					}
					if (No5 == 0 || No5 == 4 || No5 == 6 || No5 == 8 || No5 == 9)
					{
						ZhiHe = ZhiHe + "合";
					}
					else
					{
						ZhiHe = ZhiHe + "质";
					}
					if (TempTerm != "&nbsp;" && TempTerm != "")
					{
						Sql = "SELECT * FROM CP_ThreeD_B WHERE TermID = ?";
						
						odda = new OleDbDataAdapter(Sql, SConnectTemp);
						odda.SelectCommand.Parameters.AddWithValue("?", TempTerm);
						OleDbCommandBuilder odbCmBlder = new OleDbCommandBuilder(odda);
						// Every lookup fills the same DataSet table, which is cleared after each
						// term so the count above reflects only the current TermID.
						odda.Fill(ds, "CP_ThreeD_B");
						if (ds.Tables["CP_ThreeD_B"].Rows.Count == 0)
						{
							DataRow dr = ds.Tables["CP_ThreeD_B"].NewRow();
							dr["TermID"] = TempTerm;
							dr["OpenDate"] = TempDate;
							dr["NO1"] = Temp1;
							dr["NO2"] = Temp2;
							dr["NO3"] = Temp3;
							dr["NO4"] = Temp4;
							dr["NO5"] = Temp5;
							dr["AllNO"] = TempAllNo;
							dr["和值"] = HeZhi;
							dr["跨度"] = KuaDu;
							dr["大小"] = DaXiao;
							dr["奇偶"] = JiOU;
							dr["质合"] = ZhiHe;                            
							ds.Tables["CP_ThreeD_B"].Rows.Add(dr);
							odda.Update(ds, "CP_ThreeD_B");
							// Set by any insert; it decides below whether the grid is refreshed.
							UpdateFlag = true;
						}
						ds.Tables["CP_ThreeD_B"].Clear();
					}
				}
				Sql = "SELECT * FROM CP_ThreeD_B ORDER BY TermID";
				odda = new OleDbDataAdapter(Sql, SConnectTemp);
				// Here the table has been cleared after the last lookup, or it did not exist yet,
				// so the count is the stored rows alone.
				odda.Fill(ds, "CP_ThreeD_B");
				Stat EST = new Stat();
				EST.AllRecordCount = ds.Tables["CP_ThreeD_B"].Rows.Count;
				ds = null;
				odda=null;
				odCon.Close();
				odCon = null;
				if (UpdateFlag)
				{
					Operate_MyGridView("所有", "最近2天");
				}
				Infotxt.Text = "数据更新完成！";
			}
			catch
			{
				Infotxt.Text = "数据更新失败！";
				if (odCon != null)
				{
					odCon.Close();
				}
			}
		}

		void DelBtn_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region 切换按钮事件
		void Mytab_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Tabs 0 to 3 show ResultText and differ only in the group title; tab 4 shows the draw
			// grid and the filter group; any other index leaves visibility as it was.
			switch (Mytab.SelectedIndex)
			{
				case 0:
					ResultText.Visible = true;
					MyKaiJiangGridView2.Visible = false;
					GuoLugroup.Visible = false;
					GongShiGridView.Visible = false;
					GongShigroup.Visible = false;
					ResultGroup.Text = "后一计划结果";
					break;

				case 1:
					ResultText.Visible = true;
					MyKaiJiangGridView2.Visible = false;
					GuoLugroup.Visible = false;
					GongShiGridView.Visible = false;
					GongShigroup.Visible = false;
					ResultGroup.Text = "后二计划结果";
					break;

				case 2:
					ResultText.Visible = true;
					MyKaiJiangGridView2.Visible = false;
					GuoLugroup.Visible = false;
					GongShiGridView.Visible = false;
					GongShigroup.Visible = false;
					ResultGroup.Text = "后三计划结果";
					break;

				case 3:
					ResultText.Visible = true;
					MyKaiJiangGridView2.Visible = false;
					GuoLugroup.Visible = false;
					GongShiGridView.Visible = false;
					GongShigroup.Visible = false;
					ResultGroup.Text = "后三合值";
					break;
				case 4:
					ResultText.Visible = false;
					MyKaiJiangGridView2.Visible = true;
					GuoLugroup.Visible = true;
					GongShiGridView.Visible = false;
					GongShigroup.Visible = false;
					ResultGroup.Text = "号码直选";
					break;
			}
		}

		/// <summary>
		/// Shows the formula panel and copies the current tab's start term, period count and code
		/// count into the shared formula inputs, with SouShuoXiangMu set to the same index as the
		/// tab. On tab 4 the panels switch but the inputs keep their earlier values.
		/// </summary>
		void ShouShuoGongShibtn_Click(object sender, EventArgs e)
		{
			webBrowser4.Visible = false;
			ResultText.Visible = false;
			MyKaiJiangGridView2.Visible = false;
			GuoLugroup.Visible = false;
			GongShiGridView.Visible = true;
			GongShigroup.Visible = true;
			switch (Mytab.SelectedIndex)
			{
				case 0:
					SouShuoXiangMu.SelectedIndex = 0;
					KaishiQiHao.Text = H1QiHao.Text;
					JiHuaQiShu.Value = H1QiShu.Value;
					JiHuaMaShu.Value = H1MaShu.Value;
					break;
				case 1:
					SouShuoXiangMu.SelectedIndex = 1;
					KaishiQiHao.Text = H2QiHao.Text;
					JiHuaQiShu.Value = H2QiShu.Value;
					JiHuaMaShu.Value = H2MaShu.Value;
					break;
				case 2:
					SouShuoXiangMu.SelectedIndex = 2;
					KaishiQiHao.Text = H3QiHao.Text;
					JiHuaQiShu.Value = H3QiShu.Value;
					JiHuaMaShu.Value = H3MaShu.Value;
					break;
				case 3:
					SouShuoXiangMu.SelectedIndex = 3;
					KaishiQiHao.Text = HeZhiQiHao.Text;
					JiHuaQiShu.Value = HeZhiQiShu.Value;
					JiHuaMaShu.Value = HeZhiMaShu.Value;
					break;
			}
		}
		#endregion

		#region 大底
		void DaDiBtn_Click(object sender, EventArgs e)
		{
			// If both boxes are checked, the Hou2 block runs second and clears the list, leaving
			// the 100 two-digit numbers; if neither is checked the list is left as it was.
			if (Hou3.Checked)
			{
				DaDiList.Items.Clear();
				for (int i = 0; i < 1000; i++)
				{
					// Format "000" pads with zeros, so the 1000 items are all three characters
					// long, 000 to 999, which the digit positions in the filter rely on.
					DaDiList.Items.Add(i.ToString("000"));
				}
			}
			if (Hou2.Checked)
			{
				DaDiList.Items.Clear();
				for (int i = 0; i < 100; i++)
				{
					DaDiList.Items.Add(i.ToString("00"));
				}
			}
		}

		void ShowDaDiBtn_Click(object sender, EventArgs e)
		{
			string ShowStr = "";
			// Each item is followed by a space, and the count line is appended after a blank line;
			// an empty list gives only the count, 0.
			for (int i = 0; i < DaDiList.Items.Count; i++)
			{
				ShowStr = ShowStr + DaDiList.Items[i].ToString() + " ";
			}
			ShowNoText.Text = ShowStr + "\r\n\r\n大底数：" + DaDiList.Items.Count.ToString();
		}

		#endregion

		#region 手工筛选
		/// <summary>
		/// Starts from all numbers 000 to 999 and drops each one whose first digit is ticked in the
		/// bw boxes, second digit in the sw boxes, or third digit in the gw boxes. The result
		/// replaces ShaiXuanList and is listed in ShowNoText. With only bw1 and gw5 ticked, 100
		/// numbers start with 1 and 90 more end in 5, leaving 810.
		/// </summary>
		void Filter1btn_Click(object sender, EventArgs e)
		{
			System.Collections.ArrayList a = new System.Collections.ArrayList();
			for (int i = 0; i < 1000; i++)
			{
				a.Add(i.ToString("000"));
			}
			for (int i = 0; i < a.Count; i++)
			{
				// After a removal, later checks in the same pass look at a[i], the item before,
				// which passed every check already; after a removal at index 0 they wait for the
				// next pass (i >= 0).
				if (bw1.Checked)
				{
					if (a[i].ToString().Substring(0, 1) == "1")
					{
						// The items are unique, so Remove by value takes out exactly the item at
						// i.
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw2.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "2")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw3.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "3")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw4.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "4")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw5.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "5")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw6.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "6")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw7.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "7")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw8.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "8")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw9.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(0, 1) == "9")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (bw10.Checked && i >= 0)
				{
					// The tenth box stands for the digit 0.
					if (a[i].ToString().Substring(0, 1) == "0")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw1.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "1")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw2.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "2")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw3.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "3")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw4.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "4")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw5.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "5")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw6.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "6")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw7.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "7")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw8.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "8")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw9.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(1, 1) == "9")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (sw10.Checked && i >= 0)
				{
					// As with bw10, the tenth box of this group stands for 0; gw10 below does the
					// same for the third digit.
					if (a[i].ToString().Substring(1, 1) == "0")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw1.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "1")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw2.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "2")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw3.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "3")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw4.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "4")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw5.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "5")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw6.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "6")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw7.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "7")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw8.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "8")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw9.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "9")
					{
						a.Remove(a[i]);
						i--;
					}
				}
				if (gw10.Checked && i >= 0)
				{
					if (a[i].ToString().Substring(2, 1) == "0")
					{
						a.Remove(a[i]);
						i--;
					}
				}
			}
			string ShowStr = "";
			// The list is cleared first, so each run replaces the earlier result instead of adding
			// to it.
			ShaiXuanList.Items.Clear();
			for (int i = 0; i < a.Count; i++)
			{
				ShaiXuanList.Items.Add( a[i].ToString());
				ShowStr = ShowStr + a[i].ToString()+" ";
			}
			ShowNoText.Text = ShowStr + "\r\n\r\n手工筛选后剩" + a.Count.ToString() + "个号码未开。";
		}

		/// <summary>
		/// Only reads ShaiXuanList as left by Filter1btn_Click or other code, and lists it with its
		/// count.
		/// </summary>
		void ShowShaiXuanbtn_Click(object sender, EventArgs e)
		{
			string ShowStr = "";
			for (int i = 0; i < ShaiXuanList.Items.Count; i++)
			{
				ShowStr = ShowStr + ShaiXuanList.Items[i].ToString() + " ";
			}
			ShowNoText.Text = ShowStr + "\r\n\r\n手工过滤后：" + ShaiXuanList.Items.Count.ToString();
		}

		void ShowGuoLubtn_Click(object sender, EventArgs e)
		{
			string ShowStr = "";
			for (int i = 0; i < ShaiXuanList.Items.Count; i++)
			{
				ShowStr = ShowStr + ShaiXuanList.Items[i].ToString() + " ";
			}
			// QiShu is only quoted in the message; this handler filters nothing itself and shows
			// the current ShaiXuanList count.
			ShowNoText.Text = ShowStr + "\r\n\r\n从已开的" + QiShu.Text.Trim() + "期中过滤已开号码后还有" + ShaiXuanList.Items.Count.ToString() + "个。";
		}
		#endregion
	}
}

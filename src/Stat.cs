/*
 * Computes draw statistics from CP_ThreeD_B, a table with one row per term holding TermID,
 * OpenDate, three single-digit positions NO1 to NO3 and the joined AllNO. Each statistic method
 * first empties its output tables through DelTableAllRecordsets and builds an OLE DB connection
 * string from GlobalParams for Access, SQL Server or Oracle. It then loops over every candidate
 * digit, pair or three-digit number, reads that candidate's draws in TermID order, and derives
 * appearance counts, day gaps between appearances and trimmed spread figures. Rows are only
 * buffered in DataSets during the loop and are written once at the end by command-builder
 * adapters. ClassStat_D and ClassStat_DTree instead take the numbers already stored by DThreeStat
 * and CThreeStat and add month and ten-day counters to CP_ThreeDClassStat_S, so those two
 * statistic methods must run first. An unknown database type makes every method return before any
 * query runs.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.OleDb;


namespace lornetra
{
	/// <summary>
	/// Holds no per-instance data: its three properties read and write static fields, so every Stat
	/// object, including the ones the statistic methods create just to read AllRecordCount, sees
	/// the same values.
	/// </summary>
	internal class Stat
	{

		/// <summary>
		/// Static backing store for AlarmStr, shared by every instance.
		/// </summary>
		public static string AlarmStrP ="";
		/// <summary>
		/// Divisor of every ShowProbability percentage below; as a float it makes the long-by-float
		/// division a floating one. It starts at -1, and no method in this class assigns it, so its
		/// value comes from whatever sets AllRecordCount before the statistics run.
		/// </summary>
		public static float AllRecordCountP = -1;
		/// <summary>
		/// Static backing store for StatFlagStr, shared by every instance.
		/// </summary>
		public static string StatFlagP = "";
		/// <summary>
		/// Setting this on any instance changes the value seen through every other instance,
		/// because the getter and setter go straight to the static field.
		/// </summary>
		public string AlarmStr
		{
			get {return AlarmStrP; }
			set {AlarmStrP = value; }
		}
		/// <summary>
		/// The statistic methods construct a new Stat and read this property; they get the shared
		/// static value, not anything tied to that new object.
		/// </summary>
		public float AllRecordCount
		{
			get { return AllRecordCountP; }
			set { AllRecordCountP = value; }
		}
		public string StatFlagStr
		{
			get { return StatFlagP; }
			set { StatFlagP = value; }
		}

		/// <summary>
		/// 清空一个表的数据集
		/// </summary>
		/// <param name="TableName"></param>
		public void DelTableAllRecordsets(string TableName)
		{
			// The table name is pasted straight into the DELETE text, so only names made entirely
			// of word characters (letters, digits, underscore) are accepted; null, empty or
			// anything else returns without running a query.
			if(TableName == null || !System.Text.RegularExpressions.Regex.IsMatch(TableName, @"^\w+$")){
				return;
			}
			// GlobalParams is read fresh on each call, so a changed database setting takes effect
			// on the next statistic run.
			GlobalParams GP = new GlobalParams();
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			// The switch turns the configured type into an OLE DB provider string; every method in
			// this class repeats this same switch, so a new database type has to be added in each
			// of them.
			SDBType= GP.SDBTypeStr ;
			switch (SDBType)
			{
				case "Access":
					// The Access database is the file SystemConfig.mdb in the application's base
					// directory, opened through the Jet 4.0 provider with a database password.
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					// Password, catalog, user and server come from GlobalParams; the pool settings
					// allow up to 100 pooled connections and keep none open when idle.
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					// The Oracle string names no catalog; the data source from GlobalParams
					// selects the database.
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
				
			// A DELETE without a WHERE clause removes every row of the table.
			strCon =" DELETE FROM " +TableName ;
			System.Data.DataSet DelDataSet=new DataSet(); //暂存结果集
			// The adapter gets only a connection string, so it creates its own connection; Fill
			// opens it, runs the DELETE as the select command and closes it again.
			System.Data.OleDb.OleDbDataAdapter DelAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );  
			// The DELETE returns no result set, so DelDataSet stays empty and removing the rows is
			// the only effect; provider errors are not caught and reach the caller.
			DelAdapter.Fill(DelDataSet,TableName);
			DelAdapter = null;
			DelDataSet = null;
		
		}//end DelTableAllRecordsets(string TableName)


		/// <summary>
		/// 对号码1统计
		/// </summary>
		public void NO1Stat()
		{
			// The output table is emptied before it is read below, so this run's rows replace
			// every earlier row instead of adding to them.
			DelTableAllRecordsets("CP_ThreeDNO1_S");//清空统计表；

			// The connection settings are read again here; DelTableAllRecordsets read them
			// separately, so both calls see the same configuration only if nothing changes it in
			// between.
			GlobalParams GP = new GlobalParams();

			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			SDBType= GP.SDBTypeStr ;
			// Same provider string as DelTableAllRecordsets; for an unknown type the delete above
			// also did nothing, so the method leaves the database untouched.
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
			//end 以下为数据库连接参数

			//以下为数据库的一些操作对象
			System.Data.OleDb.OleDbDataAdapter AllDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			// AllDataSet ends up holding the output rows for CP_ThreeDNO1_S; it is replaced by a
			// fresh DataSet before the table is loaded.
			System.Data.DataSet AllDataSet=new DataSet(); //暂存结果集
			System.Data.DataSet CP_AllRecord=new DataSet(); //暂存结果集

			System.Data.OleDb.OleDbDataAdapter StatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			// The builder created further down, once attached to StatDataAdapter, supplies the
			// INSERT command that Update uses at the end; only added rows are sent, so no UPDATE
			// or DELETE command is needed.
			System.Data.OleDb.OleDbCommandBuilder StatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			bool UpdateFlag =false;

			System.Data.DataSet ThreeNO2Dataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeNO2DataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder ThreeNO2Compile = new System.Data.OleDb.OleDbCommandBuilder();
			System.Data.OleDb.OleDbDataAdapter TransAdapter= new System.Data.OleDb.OleDbDataAdapter();

			//此为数据库的连接
			System.Data.OleDb.OleDbConnection SelectConn;  //数据库的连接对象
			SelectConn = new System.Data.OleDb.OleDbConnection(UseConn);
			SelectConn.Open();

			//打开统计表
			strCon =" SELECT * FROM CP_ThreeDNO1_S";
			// The stats adapter is built from the connection string, so it uses its own connection
			// for both Fill and Update.
			StatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllDataSet =new DataSet();
			// The command builder must be attached before Update is called; it derives its INSERT
			// from the SELECT * schema of this adapter.
			StatCompile= new System.Data.OleDb.OleDbCommandBuilder(StatDataAdapter);
			// The table was just emptied, so this Fill returns no rows but gives the DataTable the
			// columns that NewRow needs inside the loop.
			StatDataAdapter.Fill(AllDataSet,"CP_ThreeDNO1_S");
			//end 打开统计表

			//以下为各个变数定义
			int ThreeDNO1Record;

			//以下求得中奖号码

			for(ThreeDNO1Record=0;ThreeDNO1Record<=9;ThreeDNO1Record++)
			{
				//以下一些内容是为了统计最后连续未出现
				string LastTerm="";
				// Every tracker is re-created for each of the ten digits 0 to 9. The dates start
				// at the current time but are replaced from the matching draws before any of them
				// is written out.
				DateTime LastDate =System.DateTime.Now.ToLocalTime();
				int NotShowDays=0;
				int ShowCounter=0;
				int MaxNotShowDays=0;
				DateTime MaxNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime MinNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime PreShowDate =System.DateTime.Now.ToLocalTime();
				int NotShowDayTemp=0;
				// 10000 stands for "no gap measured yet"; it survives the row loop only when the
				// digit appeared exactly once, and the output step tests for it.
				int MinNotShowDays=10000;
				DateTime PreChosenDate =System.DateTime.Now.ToLocalTime();
				// Running sum of all gaps, used for the plain average; long keeps the sum clear of
				// int overflow.
				long CounterTemp=0;
				// Receives one gap for each appearance after the first, so it holds ShowTimes - 1
				// entries when the row loop ends.
				System.Collections.ArrayList ShowNotShowDays= new System.Collections.ArrayList();
				//end 以下一些内容是为了统计最后连续未出现
			
				
				string ThreeDNO1String="";
				// {0:D1} writes the digit as one character, which the query compares with NO1 as
				// quoted text.
				ThreeDNO1String = string.Format("{0:D1}",ThreeDNO1Record);
				long ThreeDNO1ShowTimes = 0;

				//以下为统计WQSPlace的中出机率

				strCon = "SELECT * FROM CP_ThreeD_B WHERE  NO1 = '"+ThreeDNO1String +"' ORDER BY TermID";
				// ORDER BY TermID makes the row loop meet the appearances in term order; both the
				// gap arithmetic and the values taken from the last row depend on it.
				AllDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				// Fill appends to the CP_ThreeD_B table inside ThreeNO2Dataset, which is shared by
				// all ten digits; that is why its rows are cleared after each digit.
				AllDataAdapter.Fill(ThreeNO2Dataset,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中
				// The number of matching draws is the digit's appearance count, written to
				// ShowTimes.
				ThreeDNO1ShowTimes = ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				//以下为计算出现概率
				Stat StatObj=new Stat();
				string ThreeDNO1ShowProbability="";
				// Example: 12 appearances and an AllRecordCount of 120 give 1200 / 120 = 10 and
				// the text "10%". The long product is divided by a float, so a zero divisor
				// produces an infinity in the text instead of an exception.
				ThreeDNO1ShowProbability = Convert.ToString((ThreeDNO1ShowTimes*100)/(StatObj.AllRecordCount))+"%";
				//end 以下为计算出现概率

				//以下为找出最小连续未出现和计算平均连续未出现

				foreach( DataRow SPnumRows in ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows)
				{
				
					// ShowCounter only tells the first row from the later ones.
					ShowCounter = ShowCounter +1;

					//以下是计算最小的连续未出现天数，最大的连续未出现天数，最早的时间

					//以下是求得等于给定单码上的天数
					if(ShowCounter == 1){
						// First appearance: there is no earlier draw to measure from, so it only
						// seeds PreShowDate and resets the trackers.
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						PreShowDate = PreChosenDate;
						NotShowDayTemp = 0;
						MaxNotShowDays=0;
						MinNotShowDays = 10000;
						CounterTemp =0;
					}else{
						// Later appearance: the gap runs from the previous appearance to this
						// draw.
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						System.TimeSpan ts;
						DateTime TempDatetime= PreChosenDate;
						TempDatetime = TempDatetime.Date;
						ts = TempDatetime.Subtract(PreShowDate);
						// Gap = whole days between the two draws plus one. Example: a previous
						// draw on day 3 and this one on day 7 of the same month, both at midnight,
						// give 4 days and a gap of 5.
						NotShowDayTemp = ts.Days +1;
						// Using >= lets an equally long later gap replace the recorded one, so
						// MaxNotShowDate ends on the latest draw that closed a longest gap.
						if(NotShowDayTemp >=MaxNotShowDays){
							MaxNotShowDate = PreChosenDate;
							MaxNotShowDays = NotShowDayTemp ;
							
						}
						// Using <= lets an equally short later gap replace the recorded one, so
						// MinNotShowDate ends on the latest draw that closed a shortest gap.
						if(NotShowDayTemp <= MinNotShowDays ){
							MinNotShowDate = PreChosenDate;
							MinNotShowDays =  NotShowDayTemp ;
						}
						// This draw becomes the start of the next gap.
						PreShowDate = PreChosenDate;
						CounterTemp +=  NotShowDayTemp;
						// The list stores boxed ints; the spread code below reads them back with
						// Convert.ToInt64.
						ShowNotShowDays.Add(NotShowDayTemp);
					}
					//end 以下是求得等于给定单码上的天数

					LastTerm = SPnumRows["TermID"].ToString().Trim();
					// LastTerm, LastDate and NotShowDays are overwritten on every row, so after
					// the loop they describe the last row in TermID order, the most recent
					// appearance.
					LastDate = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					System.TimeSpan ts1;
					DateTime ThisDatetime= System.DateTime.Now;
					DateTime TempDatetime1 
						= Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					// Subtracting from the current time gives how long ago this draw took place.
					ts1 = ThisDatetime -TempDatetime1;
					int CuSPnumDays = ts1.Days ;
					// TimeSpan.Days drops partial days, so a draw 36 hours ago counts as 1 day.
					NotShowDays = CuSPnumDays;
				}
				// Clearing here, before the zero check, leaves the shared table empty for the next
				// digit's Fill even when this digit had no draws.
				ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows.Clear();
				// A digit that never appeared gets no row in CP_ThreeDNO1_S.
				if(ThreeDNO1ShowTimes == 0){
					continue;
				}

				//以下保存统计结果
				DataRow StatDataRow;
				// NewRow takes its columns from the schema loaded before the loop; the row reaches
				// the database only through Update after the loop.
				StatDataRow = AllDataSet.Tables["CP_ThreeDNO1_S"].NewRow();
				StatDataRow["AllNO"] = ThreeDNO1String;
				StatDataRow["ShowTimes"] = ThreeDNO1ShowTimes;
				StatDataRow["ShowProbability"] = ThreeDNO1ShowProbability;
				StatDataRow["LastTerm"] = LastTerm;
				StatDataRow["LastDate"] = LastDate;
				StatDataRow["NotShowDays"] = NotShowDays;


				// MinNotShowDays is still 10000 only for a single appearance; then the minimum
				// columns get fixed sentinel values, with the date written as text.
				if(MinNotShowDays< 10000){
					StatDataRow["MinNotShowDate"] = MinNotShowDate;
					StatDataRow["MinNotShowDays"] = MinNotShowDays;
				}else{
					StatDataRow["MinNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MinNotShowDays"] = "10000";
				}

				// MaxNotShowDays stays 0 when no gap was measured, so a single appearance also
				// gets sentinels here, with 10000 as the day count.
				if(MaxNotShowDays >0){
					StatDataRow["MaxNotShowDate"] = MaxNotShowDate;
					StatDataRow["MaxNotShowDays"] = MaxNotShowDays;
				}else{
					StatDataRow["MaxNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MaxNotShowDays"] = "10000";
				}
				
				// With two or more appearances the gap list holds at least one entry, so the
				// indexing and the divisions by ShowTimes - 1 and by the trimmed count below have
				// something to work on.
				if(ThreeDNO1ShowTimes > 1){
					// Plain mean of all gaps in long integer division. Example: gaps 3, 5 and 10
					// sum to 18 over ShowTimes - 1 = 3 gaps, giving 6.
					StatDataRow["AveNotShowDays"] = CounterTemp/(ThreeDNO1ShowTimes -1);
					// ArrayList.Sort orders the gaps ascending, which the trimming below relies
					// on.
					ShowNotShowDays.Sort();
					long TMinNotShowDays = 0;
					long TMaxNotShowDays = 0;
					long SumNotShowDays = 0;
					long RealSumNotShowDays = 0;
					long RealAveNotShowDays = 0;
					int i;
					int CutCounter ;
					// CutCounter is 5% of the gap count, dropped from each end of the sorted list.
					// Convert.ToInt16 rounds the double to the nearest integer with ties to even:
					// 10 gaps give 0.5 and a cut of 0, 30 gaps give 1.5 and a cut of 2.
					CutCounter = Convert.ToInt16((ThreeDNO1ShowTimes -1)*0.05);
					// After the sort, this is the smallest gap left once the cut is removed; with
					// a cut of 0 it is the true minimum gap.
					TMinNotShowDays = Convert.ToInt64(ShowNotShowDays[CutCounter]);
					// The matching largest gap after the cut; with a cut of 0 it is the last
					// entry, the true maximum gap.
					TMaxNotShowDays = Convert.ToInt64(ShowNotShowDays[ShowNotShowDays.Count-CutCounter-1]);
					// The loop covers indices CutCounter up to Count - CutCounter - 1, and
					// RealSumNotShowDays counts the kept entries.
					for(i=CutCounter;i< ShowNotShowDays.Count-CutCounter;i=i+1){
						SumNotShowDays = SumNotShowDays + Convert.ToInt64(ShowNotShowDays[i]);
						RealSumNotShowDays = RealSumNotShowDays +1 ;
					}
					// Trimmed mean in long integer division. Example: sorted gaps 2, 4 and 9 with
					// a cut of 0 sum to 15 over 3 entries, giving 5.
					RealAveNotShowDays = SumNotShowDays/RealSumNotShowDays;
					// IdealValue weights the trimmed mean four times against the two trimmed
					// extremes and divides by 6 in long arithmetic. Example: TMin 2, mean 5 and
					// TMax 9 give (2 + 20 + 9) / 6 = 31 / 6 = 5.
					StatDataRow["IdealValue"] = (TMinNotShowDays+4*RealAveNotShowDays+TMaxNotShowDays)/6;

					// StandardDeviation is a sixth of the trimmed range, truncated: a range of 7
					// gives 1, a range of 5 gives 0.
					StatDataRow["StandardDeviation"] = (TMaxNotShowDays - TMinNotShowDays)/6;

					// The estimate is divided in long before the conversion to double; the range
					// is divided as a double. Example: 20 days since the last draw, an estimate of
					// 12 and a range of 24 give "2.00".
					StatDataRow["SelectK"] = string.Format("{0:F2}",(Convert.ToDouble(NotShowDays)
						-(TMinNotShowDays+4*RealAveNotShowDays
						+TMaxNotShowDays)/6)
						/((TMaxNotShowDays - TMinNotShowDays)/6.0));

					// Positive when the current absence already exceeds the longest recorded gap.
					// Example: 40 days since the last appearance against a longest gap of 35 gives
					// 5.
					StatDataRow["BiggerThanMaxNotShowDays"] = NotShowDays - MaxNotShowDays;
				}else{
					// A single appearance leaves nothing to average, so the spread columns get
					// 10000 and the comparison with the longest gap gets -10000.
					StatDataRow["AveNotShowDays"] = 10000;
					StatDataRow["IdealValue"] = 10000;
					StatDataRow["StandardDeviation"] = 10000;
					StatDataRow["SelectK"] = 10000;
					StatDataRow["BiggerThanMaxNotShowDays"] = -10000;					
				}
				// The row joins the buffered table only after all its columns are set.
				AllDataSet.Tables["CP_ThreeDNO1_S"].Rows.Add(StatDataRow);
				// UpdateFlag records that at least one digit produced a row, so Update is skipped
				// when no digit appeared at all.
				UpdateFlag =true;
				//end 以下保存统计结果
			}
			//end 以下求得中奖号码



			ThreeNO2Compile = null;
			TransAdapter =null;
			ThreeNO2DataAdapter = null;
			CP_AllRecord =null;
			if(UpdateFlag== true){
				// Update sends each added row through the INSERT generated by StatCompile; none of
				// this method's rows reach the database before this call, so an exception inside
				// the loop leaves the table empty.
				StatDataAdapter.Update(AllDataSet,"CP_ThreeDNO1_S");
			}
			StatCompile = null ;
			StatDataAdapter = null;
			AllDataSet =null;
			ThreeNO2Dataset = null;
			AllDataAdapter = null;
			// Closing here runs only on the normal path; an exception earlier in the method skips
			// it.
			SelectConn.Close();
		
		}//end NO1Stat()

		/// <summary>
		/// 对号码2统计
		/// </summary>
		public	void NO2Stat()
		{
			// Same procedure as NO1Stat for the second position: the table CP_ThreeDNO2_S is
			// emptied, then gets one row per digit 0 to 9 that appears in column NO2.
			DelTableAllRecordsets("CP_ThreeDNO2_S");//清空统计表；

			GlobalParams GP = new GlobalParams();

			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			SDBType= GP.SDBTypeStr ;
			// Identical provider selection to the other methods; an unknown type returns before
			// any query.
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
			//end 以下为数据库连接参数

			//以下为数据库的一些操作对象
			System.Data.OleDb.OleDbDataAdapter AllDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.DataSet AllDataSet=new DataSet(); //暂存结果集
			System.Data.DataSet CP_AllRecord=new DataSet(); //暂存结果集

			System.Data.OleDb.OleDbDataAdapter StatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder StatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			bool UpdateFlag =false;

			System.Data.DataSet ThreeNO2Dataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeNO2DataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder ThreeNO2Compile = new System.Data.OleDb.OleDbCommandBuilder();
			System.Data.OleDb.OleDbDataAdapter TransAdapter= new System.Data.OleDb.OleDbDataAdapter();

			//此为数据库的连接
			System.Data.OleDb.OleDbConnection SelectConn;  //数据库的连接对象
			SelectConn = new System.Data.OleDb.OleDbConnection(UseConn);
			SelectConn.Open();

			//打开统计表
			strCon =" SELECT * FROM CP_ThreeDNO2_S";
			StatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllDataSet =new DataSet();
			StatCompile= new System.Data.OleDb.OleDbCommandBuilder(StatDataAdapter);
			// The emptied stats table is loaded only for its column schema, which NewRow uses
			// inside the loop.
			StatDataAdapter.Fill(AllDataSet,"CP_ThreeDNO2_S");
			//end 打开统计表

			//以下为各个变数定义
			int ThreeDNO2Record;

			//以下求得中奖号码

			for(ThreeDNO2Record=0;ThreeDNO2Record<=9;ThreeDNO2Record++)
			{
				//以下一些内容是为了统计最后连续未出现
				string LastTerm="";
				DateTime LastDate =System.DateTime.Now.ToLocalTime();
				int NotShowDays=0;
				int ShowCounter=0;
				int MaxNotShowDays=0;
				DateTime MaxNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime MinNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime PreShowDate =System.DateTime.Now.ToLocalTime();
				int NotShowDayTemp=0;
				// Sentinel for "no gap seen", as in NO1Stat; it remains only when the digit
				// appeared once.
				int MinNotShowDays=10000;
				DateTime PreChosenDate =System.DateTime.Now.ToLocalTime();
				long CounterTemp=0;
				System.Collections.ArrayList ShowNotShowDays= new System.Collections.ArrayList();
				//end 以下一些内容是为了统计最后连续未出现
			
				
				string ThreeDNO2String="";
				// One-character digit text, compared with NO2 as quoted text in the query.
				ThreeDNO2String = string.Format("{0:D1}",ThreeDNO2Record);
				long ThreeDNO2ShowTimes = 0;

				//以下为统计WQSPlace的中出机率

				strCon = "SELECT * FROM CP_ThreeD_B WHERE  NO2 = '"+ThreeDNO2String +"' ORDER BY TermID";
				// Only the column in the WHERE clause differs from NO1Stat; ordering by TermID
				// still drives the gap arithmetic and the last-appearance values.
				AllDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				// ThreeNO2Dataset is shared by all ten digits, so rows pile up unless they are
				// cleared after each digit.
				AllDataAdapter.Fill(ThreeNO2Dataset,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中
				ThreeDNO2ShowTimes = ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				//以下为计算出现概率
				Stat StatObj=new Stat();
				string ThreeDNO2ShowProbability="";
				// Same percentage as in NO1Stat, taken from the static AllRecordCount shared
				// through every Stat instance.
				ThreeDNO2ShowProbability = Convert.ToString((ThreeDNO2ShowTimes*100)/(StatObj.AllRecordCount))+"%";
				//end 以下为计算出现概率

				//以下为找出最小连续未出现和计算平均连续未出现

				foreach( DataRow SPnumRows in ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows)
				{
				
					ShowCounter = ShowCounter +1;

					//以下是计算最小的连续未出现天数，最大的连续未出现天数，最早的时间

					//以下是求得等于给定单码上的天数
					if(ShowCounter == 1){
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						PreShowDate = PreChosenDate;
						NotShowDayTemp = 0;
						MaxNotShowDays=0;
						MinNotShowDays = 10000;
						CounterTemp =0;
					}else{
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						System.TimeSpan ts;
						DateTime TempDatetime= PreChosenDate;
						TempDatetime = TempDatetime.Date;
						ts = TempDatetime.Subtract(PreShowDate);
						// Gap in days plus one between this appearance and the previous one; draws
						// on consecutive days give a gap of 2.
						NotShowDayTemp = ts.Days +1;
						if(NotShowDayTemp >=MaxNotShowDays){
							MaxNotShowDate = PreChosenDate;
							MaxNotShowDays = NotShowDayTemp ;
							
						}
						if(NotShowDayTemp <= MinNotShowDays ){
							MinNotShowDate = PreChosenDate;
							MinNotShowDays =  NotShowDayTemp ;
						}
						PreShowDate = PreChosenDate;
						CounterTemp +=  NotShowDayTemp;
						// One entry per gap, so the list has ShowTimes - 1 entries after the loop.
						ShowNotShowDays.Add(NotShowDayTemp);
					}
					//end 以下是求得等于给定单码上的天数

					LastTerm = SPnumRows["TermID"].ToString().Trim();
					LastDate = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					System.TimeSpan ts1;
					DateTime ThisDatetime= System.DateTime.Now;
					DateTime TempDatetime1 
						= Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					ts1 = ThisDatetime -TempDatetime1;
					int CuSPnumDays = ts1.Days ;
					// Days since the latest appearance, because the final row in TermID order sets
					// it last.
					NotShowDays = CuSPnumDays;
				}

				// Emptied before the next digit's Fill, including when no rows matched.
				ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows.Clear();
				// Digits that never appeared in position two are left out of the table.
				if(ThreeDNO2ShowTimes == 0){
					continue;
				}

				//以下保存统计结果
				DataRow StatDataRow;
				StatDataRow = AllDataSet.Tables["CP_ThreeDNO2_S"].NewRow();
				StatDataRow["AllNO"] = ThreeDNO2String;
				StatDataRow["ShowTimes"] = ThreeDNO2ShowTimes;
				StatDataRow["ShowProbability"] = ThreeDNO2ShowProbability;
				StatDataRow["LastTerm"] = LastTerm;
				StatDataRow["LastDate"] = LastDate;
				StatDataRow["NotShowDays"] = NotShowDays;


				// Only a single appearance leaves the minimum at 10000; that case is written with
				// sentinel values.
				if(MinNotShowDays< 10000){
					StatDataRow["MinNotShowDate"] = MinNotShowDate;
					StatDataRow["MinNotShowDays"] = MinNotShowDays;
				}else{
					StatDataRow["MinNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MinNotShowDays"] = "10000";
				}

				if(MaxNotShowDays >0){
					StatDataRow["MaxNotShowDate"] = MaxNotShowDate;
					StatDataRow["MaxNotShowDays"] = MaxNotShowDays;
				}else{
					StatDataRow["MaxNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MaxNotShowDays"] = "10000";
				}
				
				if(ThreeDNO2ShowTimes > 1){
					// Mean gap by long division: 4 appearances with gaps summing to 20 give 20 / 3
					// = 6.
					StatDataRow["AveNotShowDays"] = CounterTemp/(ThreeDNO2ShowTimes -1);
					ShowNotShowDays.Sort();
					long TMinNotShowDays = 0;
					long TMaxNotShowDays = 0;
					long SumNotShowDays = 0;
					long RealSumNotShowDays = 0;
					long RealAveNotShowDays = 0;
					int i;
					int CutCounter ;
					// Cut example: 41 appearances mean 40 gaps, and 40 * 0.05 = 2, so two gaps are
					// dropped from each end and 36 are averaged.
					CutCounter = Convert.ToInt16((ThreeDNO2ShowTimes -1)*0.05);
					TMinNotShowDays = Convert.ToInt64(ShowNotShowDays[CutCounter]);
					// Two appearances give one gap and a cut of 0, so TMin and TMax are the same
					// entry.
					TMaxNotShowDays = Convert.ToInt64(ShowNotShowDays[ShowNotShowDays.Count-CutCounter-1]);
					for(i=CutCounter;i< ShowNotShowDays.Count-CutCounter;i=i+1){
						SumNotShowDays = SumNotShowDays + Convert.ToInt64(ShowNotShowDays[i]);
						RealSumNotShowDays = RealSumNotShowDays +1 ;
					}
					// RealSumNotShowDays is at least 1 here, because the cut never removes more
					// than 5% from each end.
					RealAveNotShowDays = SumNotShowDays/RealSumNotShowDays;
					StatDataRow["IdealValue"] = (TMinNotShowDays+4*RealAveNotShowDays+TMaxNotShowDays)/6;

					StatDataRow["StandardDeviation"] = (TMaxNotShowDays - TMinNotShowDays)/6;

					// When TMax equals TMin the divisor is 0.0, so the double division yields an
					// infinity or NaN that is formatted as text instead of throwing.
					StatDataRow["SelectK"] = string.Format("{0:F2}",(Convert.ToDouble(NotShowDays)
						-(TMinNotShowDays+4*RealAveNotShowDays
						+TMaxNotShowDays)/6)
						/((TMaxNotShowDays - TMinNotShowDays)/6.0));

					// Negative while the current absence is still shorter than the longest gap
					// seen.
					StatDataRow["BiggerThanMaxNotShowDays"] = NotShowDays - MaxNotShowDays;
				}else{
					StatDataRow["AveNotShowDays"] = 10000;
					StatDataRow["IdealValue"] = 10000;
					StatDataRow["StandardDeviation"] = 10000;
					StatDataRow["SelectK"] = 10000;
					StatDataRow["BiggerThanMaxNotShowDays"] = -10000;					
				}
				AllDataSet.Tables["CP_ThreeDNO2_S"].Rows.Add(StatDataRow);
				// Set for every digit that reached this point, so Update runs whenever any digit
				// appeared in position two.
				UpdateFlag =true;
				//end 以下保存统计结果
			}
			//end 以下求得中奖号码



			ThreeNO2Compile = null;
			TransAdapter =null;
			ThreeNO2DataAdapter = null;
			CP_AllRecord =null;
			if(UpdateFlag== true){
				// The rows are inserted only here, after all ten digits are done.
				StatDataAdapter.Update(AllDataSet,"CP_ThreeDNO2_S");
			}
			StatCompile = null ;
			StatDataAdapter = null;
			AllDataSet =null;
			ThreeNO2Dataset = null;
			AllDataAdapter = null;
			SelectConn.Close();
		
		}//end NO2Stat()

		/// <summary>
		/// 对号码3统计
		/// </summary>
		public	void NO3Stat()
		{
			// Same procedure as NO1Stat and NO2Stat for the third position, writing to
			// CP_ThreeDNO3_S.
			DelTableAllRecordsets("CP_ThreeDNO3_S");//清空统计表；

			GlobalParams GP = new GlobalParams();

			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			SDBType= GP.SDBTypeStr ;
			// Provider selection repeated from the other methods; unknown types return with
			// nothing done.
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
			//end 以下为数据库连接参数

			//以下为数据库的一些操作对象
			System.Data.OleDb.OleDbDataAdapter AllDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.DataSet AllDataSet=new DataSet(); //暂存结果集
			System.Data.DataSet CP_AllRecord=new DataSet(); //暂存结果集

			System.Data.OleDb.OleDbDataAdapter StatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder StatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			bool UpdateFlag =false;

			System.Data.DataSet ThreeNO2Dataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeNO2DataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder ThreeNO2Compile = new System.Data.OleDb.OleDbCommandBuilder();
			System.Data.OleDb.OleDbDataAdapter TransAdapter= new System.Data.OleDb.OleDbDataAdapter();

			//此为数据库的连接
			System.Data.OleDb.OleDbConnection SelectConn;  //数据库的连接对象
			SelectConn = new System.Data.OleDb.OleDbConnection(UseConn);
			SelectConn.Open();

			//打开统计表
			strCon =" SELECT * FROM CP_ThreeDNO3_S";
			StatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllDataSet =new DataSet();
			StatCompile= new System.Data.OleDb.OleDbCommandBuilder(StatDataAdapter);
			// Fill on the freshly emptied table brings back its columns and no rows.
			StatDataAdapter.Fill(AllDataSet,"CP_ThreeDNO3_S");
			//end 打开统计表

			//以下为各个变数定义
			int ThreeDNO3Record;

			//以下求得中奖号码

			for(ThreeDNO3Record=0;ThreeDNO3Record<=9;ThreeDNO3Record++)
			{
				//以下一些内容是为了统计最后连续未出现
				string LastTerm="";
				DateTime LastDate =System.DateTime.Now.ToLocalTime();
				int NotShowDays=0;
				int ShowCounter=0;
				int MaxNotShowDays=0;
				DateTime MaxNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime MinNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime PreShowDate =System.DateTime.Now.ToLocalTime();
				int NotShowDayTemp=0;
				// 10000 marks "no gap measured yet" for this digit.
				int MinNotShowDays=10000;
				DateTime PreChosenDate =System.DateTime.Now.ToLocalTime();
				long CounterTemp=0;
				System.Collections.ArrayList ShowNotShowDays= new System.Collections.ArrayList();
				//end 以下一些内容是为了统计最后连续未出现
			
				
				string ThreeDNO3String="";
				// The digit 0 to 9 as one character, matched against NO3 as quoted text.
				ThreeDNO3String = string.Format("{0:D1}",ThreeDNO3Record);
				long ThreeDNO3ShowTimes = 0;

				//以下为统计WQSPlace的中出机率

				strCon = "SELECT * FROM CP_ThreeD_B WHERE  NO3 = '"+ThreeDNO3String +"' ORDER BY TermID";
				// Draws whose third position holds the digit, in term order.
				AllDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				AllDataAdapter.Fill(ThreeNO2Dataset,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中
				// The match count becomes ShowTimes.
				ThreeDNO3ShowTimes = ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				//以下为计算出现概率
				Stat StatObj=new Stat();
				string ThreeDNO3ShowProbability="";
				// Percentage text from the shared AllRecordCount divisor; see NO1Stat for a worked
				// value.
				ThreeDNO3ShowProbability = Convert.ToString((ThreeDNO3ShowTimes*100)/(StatObj.AllRecordCount))+"%";
				//end 以下为计算出现概率

				//以下为找出最小连续未出现和计算平均连续未出现

				foreach( DataRow SPnumRows in ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows)
				{
				
					ShowCounter = ShowCounter +1;

					//以下是计算最小的连续未出现天数，最大的连续未出现天数，最早的时间

					//以下是求得等于给定单码上的天数
					if(ShowCounter == 1){
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						PreShowDate = PreChosenDate;
						NotShowDayTemp = 0;
						MaxNotShowDays=0;
						MinNotShowDays = 10000;
						CounterTemp =0;
					}else{
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						System.TimeSpan ts;
						DateTime TempDatetime= PreChosenDate;
						TempDatetime = TempDatetime.Date;
						ts = TempDatetime.Subtract(PreShowDate);
						// Gap in days plus one; same-day draws give 1.
						NotShowDayTemp = ts.Days +1;
						if(NotShowDayTemp >=MaxNotShowDays){
							MaxNotShowDate = PreChosenDate;
							MaxNotShowDays = NotShowDayTemp ;
							
						}
						if(NotShowDayTemp <= MinNotShowDays ){
							MinNotShowDate = PreChosenDate;
							MinNotShowDays =  NotShowDayTemp ;
						}
						PreShowDate = PreChosenDate;
						CounterTemp +=  NotShowDayTemp;
						// Each gap after the first appearance is kept for the sort and trim below.
						ShowNotShowDays.Add(NotShowDayTemp);
					}
					//end 以下是求得等于给定单码上的天数

					LastTerm = SPnumRows["TermID"].ToString().Trim();
					LastDate = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					System.TimeSpan ts1;
					DateTime ThisDatetime= System.DateTime.Now;
					DateTime TempDatetime1 
						= Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					ts1 = ThisDatetime -TempDatetime1;
					int CuSPnumDays = ts1.Days ;
					// After the loop this holds the days since the most recent appearance.
					NotShowDays = CuSPnumDays;
				}

				// Clears the shared table so the next digit's query starts from no rows.
				ThreeNO2Dataset.Tables["CP_ThreeD_B"].Rows.Clear();
				// No row is written for a digit absent from position three.
				if(ThreeDNO3ShowTimes == 0){
					continue;
				}

				//以下保存统计结果
				DataRow StatDataRow;
				StatDataRow = AllDataSet.Tables["CP_ThreeDNO3_S"].NewRow();
				StatDataRow["AllNO"] = ThreeDNO3String;
				StatDataRow["ShowTimes"] = ThreeDNO3ShowTimes;
				StatDataRow["ShowProbability"] = ThreeDNO3ShowProbability;
				StatDataRow["LastTerm"] = LastTerm;
				StatDataRow["LastDate"] = LastDate;
				StatDataRow["NotShowDays"] = NotShowDays;


				if(MinNotShowDays< 10000){
					StatDataRow["MinNotShowDate"] = MinNotShowDate;
					StatDataRow["MinNotShowDays"] = MinNotShowDays;
				}else{
					StatDataRow["MinNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MinNotShowDays"] = "10000";
				}

				// A measured gap is at least 1 when dates rise with TermID, so 0 here means only
				// one appearance.
				if(MaxNotShowDays >0){
					StatDataRow["MaxNotShowDate"] = MaxNotShowDate;
					StatDataRow["MaxNotShowDays"] = MaxNotShowDays;
				}else{
					StatDataRow["MaxNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MaxNotShowDays"] = "10000";
				}
				
				if(ThreeDNO3ShowTimes > 1){
					StatDataRow["AveNotShowDays"] = CounterTemp/(ThreeDNO3ShowTimes -1);
					ShowNotShowDays.Sort();
					long TMinNotShowDays = 0;
					long TMaxNotShowDays = 0;
					long SumNotShowDays = 0;
					long RealSumNotShowDays = 0;
					long RealAveNotShowDays = 0;
					int i;
					int CutCounter ;
					// Rounded 5% cut: 21 appearances give 20 gaps, 20 * 0.05 = 1, and one gap is
					// dropped at each end.
					CutCounter = Convert.ToInt16((ThreeDNO3ShowTimes -1)*0.05);
					TMinNotShowDays = Convert.ToInt64(ShowNotShowDays[CutCounter]);
					TMaxNotShowDays = Convert.ToInt64(ShowNotShowDays[ShowNotShowDays.Count-CutCounter-1]);
					for(i=CutCounter;i< ShowNotShowDays.Count-CutCounter;i=i+1){
						SumNotShowDays = SumNotShowDays + Convert.ToInt64(ShowNotShowDays[i]);
						RealSumNotShowDays = RealSumNotShowDays +1 ;
					}
					// Integer mean of the kept gaps: 3, 6 and 8 after trimming give 17 / 3 = 5.
					RealAveNotShowDays = SumNotShowDays/RealSumNotShowDays;
					StatDataRow["IdealValue"] = (TMinNotShowDays+4*RealAveNotShowDays+TMaxNotShowDays)/6;

					StatDataRow["StandardDeviation"] = (TMaxNotShowDays - TMinNotShowDays)/6;

					// Same formula as NO1Stat; a zero trimmed range divides by 0.0 and yields an
					// infinity or NaN in the text.
					StatDataRow["SelectK"] = string.Format("{0:F2}",(Convert.ToDouble(NotShowDays)
						-(TMinNotShowDays+4*RealAveNotShowDays
						+TMaxNotShowDays)/6)
						/((TMaxNotShowDays - TMinNotShowDays)/6.0));

					// Current absence minus the untrimmed longest gap.
					StatDataRow["BiggerThanMaxNotShowDays"] = NotShowDays - MaxNotShowDays;
				}else{
					// Sentinels for a single appearance, the same values NO1Stat and NO2Stat use.
					StatDataRow["AveNotShowDays"] = 10000;
					StatDataRow["IdealValue"] = 10000;
					StatDataRow["StandardDeviation"] = 10000;
					StatDataRow["SelectK"] = 10000;
					StatDataRow["BiggerThanMaxNotShowDays"] = -10000;					
				}
				AllDataSet.Tables["CP_ThreeDNO3_S"].Rows.Add(StatDataRow);
				UpdateFlag =true;
				//end 以下保存统计结果
			}
			//end 以下求得中奖号码



			ThreeNO2Compile = null;
			TransAdapter =null;
			ThreeNO2DataAdapter = null;
			CP_AllRecord =null;
			if(UpdateFlag== true){
				// Inserts all buffered rows through the builder-generated command.
				StatDataAdapter.Update(AllDataSet,"CP_ThreeDNO3_S");
			}
			StatCompile = null ;
			StatDataAdapter = null;
			AllDataSet =null;
			ThreeNO2Dataset = null;
			AllDataAdapter = null;
			SelectConn.Close();
		
		}//end NO3Stat()

		/// <summary>
		/// 以下为对定位码统计
		/// </summary>
		public void DThreeStat()
		{
			// Both output tables are emptied: the Show table receives full statistics for numbers
			// that appeared, the NotShow table only the numbers that never did.
			DelTableAllRecordsets("CP_ThreeDDThreeNotShow_S");//清空统计表；
			DelTableAllRecordsets("CP_ThreeDDThreeShow_S");//清空统计表；

			GlobalParams GP = new GlobalParams();

			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			SDBType= GP.SDBTypeStr ;
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
			//end 以下为数据库连接参数

			//以下为数据库的一些操作对象
			System.Data.OleDb.OleDbDataAdapter AllDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.DataSet AllDataSet=new DataSet(); //暂存结果集

			System.Data.OleDb.OleDbDataAdapter StatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder StatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			bool UpdateFlag =false;

			// A second adapter and builder pair handles the NotShow table, so the two tables are
			// loaded and written independently.
			System.Data.OleDb.OleDbDataAdapter NoShowStatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder NoShowStatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			System.Data.DataSet NoShowAllDataSet=new DataSet(); //暂存结果集

			// Tracks whether any never-drawn number was buffered, so its Update runs only when
			// needed.
			bool NoShowUpdateFlag =false;

			// Shared result DataSet for the per-number queries; it is emptied after each number.
			System.Data.DataSet ThreeDThreeDataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeDThreeDataAdapter= new System.Data.OleDb.OleDbDataAdapter();

			//此为数据库的连接
			System.Data.OleDb.OleDbConnection SelectConn;  //数据库的连接对象
			SelectConn = new System.Data.OleDb.OleDbConnection(UseConn);
			SelectConn.Open();

			//打开统计表
			strCon =" SELECT * FROM CP_ThreeDDThreeShow_S";
			StatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllDataSet =new DataSet();
			StatCompile= new System.Data.OleDb.OleDbCommandBuilder(StatDataAdapter);
			// The emptied Show table is loaded for its schema only.
			StatDataAdapter.Fill(AllDataSet,"CP_ThreeDDThreeShow_S");

			strCon =" SELECT * FROM CP_ThreeDDThreeNotShow_S";
			NoShowStatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			NoShowAllDataSet =new DataSet();
			NoShowStatCompile= new System.Data.OleDb.OleDbCommandBuilder(NoShowStatDataAdapter);
			// The NotShow table is loaded the same way, so its columns are ready for rows added
			// inside the loop.
			NoShowStatDataAdapter.Fill(NoShowAllDataSet,"CP_ThreeDDThreeNotShow_S");
			//end 打开统计表

			//以下为各个变数定义
			int ThreeDDThreeRecord;

			//以下求得中奖号码

			for(ThreeDDThreeRecord=0;ThreeDDThreeRecord<=999;ThreeDDThreeRecord++)
			{
				//以下一些内容是为了统计最后连续未出现
				string LastTerm="";
				// The same per-candidate trackers as the single-position methods, re-created for
				// each of the 1000 numbers.
				DateTime LastDate =System.DateTime.Now.ToLocalTime();
				int NotShowDays=0;
				int ShowCounter=0;
				int MaxNotShowDays=0;
				DateTime MaxNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime MinNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime PreShowDate =System.DateTime.Now.ToLocalTime();
				int NotShowDayTemp=0;
				// 10000 marks "no gap measured yet" for this number.
				int MinNotShowDays=10000;
				DateTime PreChosenDate =System.DateTime.Now.ToLocalTime();
				long CounterTemp=0;
				System.Collections.ArrayList ShowNotShowDays= new System.Collections.ArrayList();
				//end 以下一些内容是为了统计最后连续未出现
			
				
				string ThreeDAllNOString="";
				// {0:D3} pads the candidate to three characters, so 7 becomes "007" and each value
				// 000 to 999 is matched against ALLNO as text.
				ThreeDAllNOString = string.Format("{0:D3}",ThreeDDThreeRecord);
				long ThreeDDThreeShowTimes = 0;

				//以下为统计WQSPlace的中出机率

				strCon = "SELECT * FROM CP_ThreeD_B WHERE  ALLNO = '"+ThreeDAllNOString +"' ORDER BY TermID";
				// Matches the exact result with positions in order, through the joined AllNO
				// column, in term order.
				AllDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				AllDataAdapter.Fill(ThreeDThreeDataset,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中
				// The count of exact matches is this number's ShowTimes.
				ThreeDDThreeShowTimes = ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				//以下为计算出现概率
				Stat StatObj=new Stat();
				string ThreeDDThreeShowProbability="";
				// Example: 3 appearances and an AllRecordCount of 1200 give 300 / 1200 = 0.25
				// before the percent sign is appended.
				ThreeDDThreeShowProbability = Convert.ToString((ThreeDDThreeShowTimes*100)/(StatObj.AllRecordCount))+"%";
				//end 以下为计算出现概率

				//以下为找出最小连续未出现和计算平均连续未出现

				foreach( DataRow SPnumRows in ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows)
				{
				
					ShowCounter = ShowCounter +1;

					//以下是计算最小的连续未出现天数，最大的连续未出现天数，最早的时间

					//以下是求得等于给定单码上的天数
					if(ShowCounter == 1){
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						PreShowDate = PreChosenDate;
						NotShowDayTemp = 0;
						MaxNotShowDays=0;
						MinNotShowDays = 10000;
						CounterTemp =0;
					}else{
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						System.TimeSpan ts;
						DateTime TempDatetime= PreChosenDate;
						TempDatetime = TempDatetime.Date;
						ts = TempDatetime.Subtract(PreShowDate);
						// Gap in days plus one between consecutive appearances of this exact
						// number.
						NotShowDayTemp = ts.Days +1;
						if(NotShowDayTemp >=MaxNotShowDays){
							MaxNotShowDate = PreChosenDate;
							MaxNotShowDays = NotShowDayTemp ;
							
						}
						if(NotShowDayTemp <= MinNotShowDays ){
							MinNotShowDate = PreChosenDate;
							MinNotShowDays =  NotShowDayTemp ;
						}
						PreShowDate = PreChosenDate;
						CounterTemp +=  NotShowDayTemp;
						// One gap per appearance after the first, for the trimmed figures below.
						ShowNotShowDays.Add(NotShowDayTemp);
					}
					//end 以下是求得等于给定单码上的天数

					LastTerm = SPnumRows["TermID"].ToString().Trim();
					LastDate = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					System.TimeSpan ts1;
					DateTime ThisDatetime= System.DateTime.Now;
					DateTime TempDatetime1 
						= Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					ts1 = ThisDatetime -TempDatetime1;
					int CuSPnumDays = ts1.Days ;
					// Days since the latest appearance, set last by the final row in TermID order.
					NotShowDays = CuSPnumDays;
				}

				// Cleared before the zero check so the next number's Fill starts with an empty
				// table either way.
				ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows.Clear();
				// A number with no draws is recorded in the NotShow table with only AllNO set and
				// gets no Show row.
				if(ThreeDDThreeShowTimes == 0){
					DataRow ThreeDNoShowAllNewRow;
					ThreeDNoShowAllNewRow = NoShowAllDataSet.Tables["CP_ThreeDDThreeNotShow_S"].NewRow();
					ThreeDNoShowAllNewRow["AllNO"] = ThreeDAllNOString;
					NoShowAllDataSet.Tables["CP_ThreeDDThreeNotShow_S"].Rows.Add(ThreeDNoShowAllNewRow);
					NoShowUpdateFlag =true;
					continue;
				}

				//以下保存统计结果
				DataRow StatDataRow;
				// Show rows carry the same columns as the single-position tables, apart from
				// SelectK, which this method does not set.
				StatDataRow = AllDataSet.Tables["CP_ThreeDDThreeShow_S"].NewRow();
				StatDataRow["AllNO"] = ThreeDAllNOString;
				StatDataRow["ShowTimes"] = ThreeDDThreeShowTimes;
				StatDataRow["ShowProbability"] = ThreeDDThreeShowProbability;
				StatDataRow["LastTerm"] = LastTerm;
				StatDataRow["LastDate"] = LastDate;
				StatDataRow["NotShowDays"] = NotShowDays;


				// A single appearance leaves the minimum at 10000 and gets sentinel values.
				if(MinNotShowDays< 10000){
					StatDataRow["MinNotShowDate"] = MinNotShowDate;
					StatDataRow["MinNotShowDays"] = MinNotShowDays;
				}else{
					StatDataRow["MinNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MinNotShowDays"] = "10000";
				}

				if(MaxNotShowDays >0){
					StatDataRow["MaxNotShowDate"] = MaxNotShowDate;
					StatDataRow["MaxNotShowDays"] = MaxNotShowDays;
				}else{
					StatDataRow["MaxNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MaxNotShowDays"] = "10000";
				}
				
				// Two or more appearances give at least one gap for the spread figures.
				if(ThreeDDThreeShowTimes > 1){
					StatDataRow["AveNotShowDays"] = CounterTemp/(ThreeDDThreeShowTimes -1);
					ShowNotShowDays.Sort();
					long TMinNotShowDays = 0;
					long TMaxNotShowDays = 0;
					long SumNotShowDays = 0;
					long RealSumNotShowDays = 0;
					long RealAveNotShowDays = 0;
					int i;
					int CutCounter ;
					// 5% cut rounded to nearest with ties to even, as in the other methods: 60
					// gaps give a cut of 3.
					CutCounter = Convert.ToInt16((ThreeDDThreeShowTimes -1)*0.05);
					TMinNotShowDays = Convert.ToInt64(ShowNotShowDays[CutCounter]);
					TMaxNotShowDays = Convert.ToInt64(ShowNotShowDays[ShowNotShowDays.Count-CutCounter-1]);
					for(i=CutCounter;i< ShowNotShowDays.Count-CutCounter;i=i+1){
						SumNotShowDays = SumNotShowDays + Convert.ToInt64(ShowNotShowDays[i]);
						RealSumNotShowDays = RealSumNotShowDays +1 ;
					}
					RealAveNotShowDays = SumNotShowDays/RealSumNotShowDays;
					// Weighted estimate (TMin + 4 * trimmed mean + TMax) / 6 in long arithmetic.
					StatDataRow["IdealValue"] = (TMinNotShowDays+4*RealAveNotShowDays+TMaxNotShowDays)/6;

					StatDataRow["StandardDeviation"] = (TMaxNotShowDays - TMinNotShowDays)/6;
					// Positive when the current absence is already longer than the longest gap
					// seen.
					StatDataRow["BiggerThanMaxNotShowDays"] = NotShowDays - MaxNotShowDays;
				}else{
					// Single appearance: 10000 for the spread columns and -10000 for the
					// comparison.
					StatDataRow["AveNotShowDays"] = 10000;
					StatDataRow["IdealValue"] = 10000;
					StatDataRow["StandardDeviation"] = 10000;
					StatDataRow["BiggerThanMaxNotShowDays"] = -10000;					
				}
				AllDataSet.Tables["CP_ThreeDDThreeShow_S"].Rows.Add(StatDataRow);
				// Marks that the Show table has rows to insert.
				UpdateFlag =true;
				//end 以下保存统计结果
			}
			//end 以下求得中奖号码
			

			if(NoShowUpdateFlag== true){
				// The NotShow rows are written first, each through the INSERT of
				// NoShowStatCompile; the two Updates are separate, so an exception in the second
				// leaves the first already stored.
				NoShowStatDataAdapter.Update(NoShowAllDataSet,"CP_ThreeDDThreeNotShow_S");
			}
			NoShowStatCompile = null ;
			ThreeDThreeDataAdapter = null;
			NoShowStatDataAdapter = null;
			NoShowAllDataSet =null;
			if(UpdateFlag== true){
				// Writes the Show rows after the NotShow rows.
				StatDataAdapter.Update(AllDataSet,"CP_ThreeDDThreeShow_S");
			}
			StatCompile = null ;
			StatDataAdapter = null;
			AllDataSet =null;
			ThreeDThreeDataset = null;
			AllDataAdapter = null;
			SelectConn.Close();
		
		}//end DThreeStat()
		
		//组选二统计
		public void CTwoStat()
		{
			// Besides its Show and NotShow tables, this method also empties CP_ThreeD_T, the
			// per-draw detail list it rebuilds below.
			DelTableAllRecordsets("CP_ThreeDCTwoNotShow_S");//清空统计表；
			DelTableAllRecordsets("CP_ThreeDCTwoShow_S");//清空统计表；
			DelTableAllRecordsets("CP_ThreeD_T");//清空统计表；

			GlobalParams GP = new GlobalParams();

			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			SDBType= GP.SDBTypeStr ;
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
			//end 以下为数据库连接参数

			//以下为数据库的一些操作对象
			System.Data.OleDb.OleDbDataAdapter AllDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.DataSet AllDataSet=new DataSet(); //暂存结果集

			System.Data.OleDb.OleDbDataAdapter StatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder StatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			bool UpdateFlag =false;

			System.Data.OleDb.OleDbDataAdapter NoShowStatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder NoShowStatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			System.Data.DataSet NoShowAllDataSet=new DataSet(); //暂存结果集

			bool NoShowUpdateFlag =false;

			System.Data.DataSet ThreeDThreeDataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeDThreeDataAdapter= new System.Data.OleDb.OleDbDataAdapter();

			// ThreeDListDataset collects one detail row for each matched draw of each pair.
			System.Data.DataSet ThreeDListDataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeDListDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder ThreeDListCompile = new System.Data.OleDb.OleDbCommandBuilder();
			// Set once any detail row is added; it guards the final Update of CP_ThreeD_T.
			bool ThreeDListFlag =false;

			//此为数据库的连接
			System.Data.OleDb.OleDbConnection SelectConn;  //数据库的连接对象
			SelectConn = new System.Data.OleDb.OleDbConnection(UseConn);
			SelectConn.Open();

			strCon =" SELECT * FROM CP_ThreeD_T";
			ThreeDListDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			ThreeDListDataset =new DataSet();
			ThreeDListCompile= new System.Data.OleDb.OleDbCommandBuilder(ThreeDListDataAdapter);
			// The emptied detail table is loaded for its schema, so NewRow inside the loop has the
			// TermID, OtherNO, DateXun and other columns.
			ThreeDListDataAdapter.Fill(ThreeDListDataset,"CP_ThreeD_T");
			//打开统计表
			strCon =" SELECT * FROM CP_ThreeDCTwoShow_S";
			StatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllDataSet =new DataSet();
			StatCompile= new System.Data.OleDb.OleDbCommandBuilder(StatDataAdapter);
			// Show table schema for the pair statistics.
			StatDataAdapter.Fill(AllDataSet,"CP_ThreeDCTwoShow_S");

			strCon =" SELECT * FROM CP_ThreeDCTwoNotShow_S";
			NoShowStatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			NoShowAllDataSet =new DataSet();
			NoShowStatCompile= new System.Data.OleDb.OleDbCommandBuilder(NoShowStatDataAdapter);
			// NotShow table schema for pairs that never appeared.
			NoShowStatDataAdapter.Fill(NoShowAllDataSet,"CP_ThreeDCTwoNotShow_S");
			//end 打开统计表

			//以下为各个变数定义
			int ThreeDDThreeRecord;
			// Counts 0 to 99, one value for every ordered two-digit pair; the ordering check below
			// keeps one form of each unordered pair.
			for(ThreeDDThreeRecord=0;ThreeDDThreeRecord<=99;ThreeDDThreeRecord++)
			{
				//以下一些内容是为了统计最后连续未出现
				string LastTerm="";
				DateTime LastDate =System.DateTime.Now.ToLocalTime();
				int NotShowDays=0;
				int ShowCounter=0;
				int MaxNotShowDays=0;
				DateTime MaxNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime MinNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime PreShowDate =System.DateTime.Now.ToLocalTime();
				int NotShowDayTemp=0;
				int MinNotShowDays=10000;
				DateTime PreChosenDate =System.DateTime.Now.ToLocalTime();
				long CounterTemp=0;
				System.Collections.ArrayList ShowNotShowDays= new System.Collections.ArrayList();
				//end 以下一些内容是为了统计最后连续未出现
			
				string ThreeDCTwoAllNO="";
				// These hold the three positions of each matched draw while its detail row is
				// built.
				string ThreeDCTwoNO1="";
				string ThreeDCTwoNO2="";
				string ThreeDCTwoNO3="";

			
				string ThreeDAllNOString="";
				// Size and parity text of the draw's other digit, reset for every draw.
				string ThreeDsizeResult ="";
				string ThreeDparityResult ="";
				// {0:D2} turns 0 to 99 into two characters, for example 7 into "07", so the
				// two-character branch below builds the query.
				ThreeDCTwoAllNO = string.Format("{0:D2}",ThreeDDThreeRecord);
				//取出连续出现的数字
				int ThreeDCTwoAllNOLength;
				string AAA="";//用于记录第一位的号码
				string BBB="";//用于记录第二位的号码
				// CCC stays empty for the two-character numbers built here.
				string CCC="";//用于记录第三位的号码
				ThreeDCTwoAllNOLength = ThreeDCTwoAllNO.Length;
				if(ThreeDCTwoAllNOLength == 0){
					return;
				}
				//一个相同
				if(ThreeDCTwoAllNOLength == 1){
					AAA=ThreeDCTwoAllNO;
					strCon = "SELECT * FROM CP_ThreeD_B WHERE NO1 = '"+AAA +"' OR NO2 = '"+AAA +"'OR NO3 = '"+AAA +"' ORDER BY TermID";
				}
				//二个相同
				if(ThreeDCTwoAllNOLength == 2){
					// AAA and BBB are the first and second character of the pair.
					AAA=ThreeDCTwoAllNO.Substring(0,1);
					BBB=ThreeDCTwoAllNO.Substring(1,1);
					// Skipping pairs whose second digit is smaller keeps one form of each
					// unordered pair: 21 is skipped and counted as 12, while doubles such as 33
					// are kept. The range test leaves out 00 to 09, whose first digit 0 is never
					// larger than the second.
					if(ThreeDDThreeRecord	>= 10 && ThreeDDThreeRecord	<= 99 ){
						if(System.Convert.ToInt16(BBB)	< System.Convert.ToInt16(AAA)){
							continue;
						}
					}
					// Matches draws in which the two digits sit in any two of the three positions,
					// in either order. Example: pair 12 matches 512 through NO2 = 1 and NO3 = 2,
					// and 251 through NO1 = 2 and NO3 = 1; pair 33 matches any draw with 3 in at
					// least two positions.
					strCon = "SELECT * FROM CP_ThreeD_B WHERE( NO2 = '"+AAA +"' AND NO3 = '"+BBB +"') OR (NO1 = '"+AAA+"' AND NO3 = '"+BBB+"') OR (NO1 = '"+AAA+"' AND NO2 = '"+BBB+"') OR (NO2 = '"+BBB+"' AND NO3 = '"+AAA+"') OR (NO1 = '"+BBB+"' AND NO3 = '"+AAA+"') OR (NO1 = '"+BBB+"' AND NO2 = '"+AAA+"') ORDER BY TermID";
				}
				//三个相同
				if(ThreeDCTwoAllNOLength == 3){
					AAA=ThreeDCTwoAllNO.Substring(0,1);
					BBB=ThreeDCTwoAllNO.Substring(1,1);
					CCC = ThreeDCTwoAllNO.Substring(2,1);
					strCon = "SELECT * FROM CP_ThreeD_B WHERE( NO1 = '"+AAA +"'AND NO2 = '"+BBB +"' AND NO3 = '"+CCC +"') OR (NO1 = '"+AAA +"'AND NO2 = '"+CCC +"' AND NO3 = '"+BBB +"') OR (NO1 = '"+BBB+"'AND NO2 = '"+CCC+"' AND NO3 = '"+AAA+"') OR (NO1 = '"+BBB+"'AND NO2 = '"+AAA+"' AND NO3 = '"+CCC+"') OR (NO1 = '"+CCC+"'AND NO2 = '"+AAA+"' AND NO3 = '"+BBB+"') OR (NO1 = '"+CCC+"'AND NO2 = '"+BBB+"' AND NO3 = '"+AAA+"') ORDER BY TermID";
				}
				//以下为统计WQSPlace的中出机率
				AllDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				// A new DataSet per pair gives each query an empty CP_ThreeD_B table; the
				// Rows.Clear after the row loop empties that table as well.
				ThreeDThreeDataset = new DataSet();
				AllDataAdapter.Fill(ThreeDThreeDataset,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中

				long ThreeDDThreeShowTimes = 0;
				// ShowTimes counts draws containing the pair, whatever the third digit.
				ThreeDDThreeShowTimes = ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				//以下为计算出现概率
				Stat StatObj=new Stat();
				string ThreeDDThreeShowProbability="";
				// Percentage from the shared AllRecordCount, as in the other methods.
				ThreeDDThreeShowProbability = Convert.ToString((ThreeDDThreeShowTimes*100)/(StatObj.AllRecordCount))+"%";
				//end 以下为计算出现概率

				//以下为找出最小连续未出现和计算平均连续未出现
			
				foreach( DataRow SPnumRows in ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows)
				{
				
					ShowCounter = ShowCounter +1;

					//以下是计算最小的连续未出现天数，最大的连续未出现天数，最早的时间

					//以下是求得等于给定单码上的天数
					if(ShowCounter == 1){
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						PreShowDate = PreChosenDate;
						NotShowDayTemp = 0;
						MaxNotShowDays=0;
						MinNotShowDays = 10000;
						CounterTemp =0;
					}else{
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						System.TimeSpan ts;
						DateTime TempDatetime= PreChosenDate;
						TempDatetime = TempDatetime.Date;
						ts = TempDatetime.Subtract(PreShowDate);
						// Gap in days plus one between consecutive draws that contain the pair.
						NotShowDayTemp = ts.Days +1;
						if(NotShowDayTemp >=MaxNotShowDays){
							MaxNotShowDate = PreChosenDate;
							MaxNotShowDays = NotShowDayTemp ;
							
						}
						if(NotShowDayTemp <= MinNotShowDays ){
							MinNotShowDate = PreChosenDate;
							MinNotShowDays =  NotShowDayTemp ;
						}
						PreShowDate = PreChosenDate;
						CounterTemp +=  NotShowDayTemp;
						// Collected for the sort and the 5% trim below.
						ShowNotShowDays.Add(NotShowDayTemp);
					}
					//end 以下是求得等于给定单码上的天数

					LastTerm = SPnumRows["TermID"].ToString().Trim();
					LastDate = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					System.TimeSpan ts1;
					DateTime ThisDatetime= System.DateTime.Now;
					DateTime TempDatetime1 
						= Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					ts1 = ThisDatetime -TempDatetime1;
					int CuSPnumDays = ts1.Days ;
					// Days since the latest draw containing the pair.
					NotShowDays = CuSPnumDays;
					//此为统计列表
					ThreeDAllNOString = SPnumRows["AllNO"].ToString().Trim();
					// Besides the gap statistics, every matched draw becomes a row of the detail
					// list, built from the same row.
					ThreeDCTwoNO1 = SPnumRows["NO1"].ToString().Trim();
					ThreeDCTwoNO2 = SPnumRows["NO2"].ToString().Trim();
					ThreeDCTwoNO3 = SPnumRows["NO3"].ToString().Trim();
					// ThreeDSizeValue receives the draw's other digit: the first position, in the
					// order NO1, NO2, NO3, that holds neither pair digit. Example: pair 12 and
					// draw 512 give 5.
					string ThreeDSizeValue="";
					ThreeDSizeValue = "";
					ThreeDsizeResult = "";
					ThreeDparityResult = "";
						
					//求得大小
					if(ThreeDCTwoNO1 !=AAA && ThreeDCTwoNO1 !=BBB && ThreeDCTwoNO1 !=CCC){
						ThreeDSizeValue = ThreeDCTwoNO1;
					}else{
						if(ThreeDCTwoNO2 !=AAA && ThreeDCTwoNO2 !=BBB && ThreeDCTwoNO2 !=CCC){
							ThreeDSizeValue = ThreeDCTwoNO2;
						}else{
							if(ThreeDCTwoNO3 !=AAA && ThreeDCTwoNO3 !=BBB && ThreeDCTwoNO3 !=CCC ){
								ThreeDSizeValue = ThreeDCTwoNO3;
							}else{
								// When every position holds a pair digit, the repeated digit is
								// used instead: draw 122 for pair 12 gives 2, draw 121 gives 1,
								// and 111 for pair 11 gives 1.
								if(ThreeDCTwoNO1 ==ThreeDCTwoNO2 || ThreeDCTwoNO1 ==ThreeDCTwoNO3){
									ThreeDSizeValue = ThreeDCTwoNO1;
								}else{
									if(ThreeDCTwoNO2 == ThreeDCTwoNO3){
										ThreeDSizeValue = ThreeDCTwoNO2;
									}
								}
							}
						}
					}
					//end 求得大小
						
					if(ThreeDSizeValue !=""){
						// Digits 0 to 4 count as 小 (small) and 5 to 9 as 大 (big); the parity text
						// is 偶 for even and 奇 for odd. Example: 5 gives 大 and 奇. When no other
						// digit was found both texts stay empty.
						if(System.Convert.ToInt32(ThreeDSizeValue) < 5){
							ThreeDsizeResult = "小";
						}else{
							ThreeDsizeResult =  "大";
						}
						if(System.Convert.ToInt32(ThreeDSizeValue)%2 == 0){
							ThreeDparityResult = "偶";
						}else{
							ThreeDparityResult =  "奇";
						}
					}
					
					//end 求得奇偶
											
					int TOpenDateMonth = 0;
					int TOpenDateDay = 0;
					string TOpenDateXun="";
					// The draw date also gives the month and the ten-day period: days 1 to 10 are
					// 上旬, 11 to 20 are 中旬 and the rest 下旬.
					if(SPnumRows["OpenDate"].ToString().Trim() !=""){
						TOpenDateMonth = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim()).Month;
						TOpenDateDay = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim()).Day;
						if(TOpenDateDay<=10){
							TOpenDateXun="上旬";
						}else{
							if(TOpenDateDay<=20){
								TOpenDateXun="中旬";
							}else{
								TOpenDateXun="下旬";
							}
						}
					}
						
					
					// The detail row copies the draw and adds the other digit, its size and
					// parity, the month, the ten-day period and QueryNO, the pair that matched; a
					// draw that matches several pairs is listed once per pair.
					DataRow TmodifyRows;//记录修改的列


					//以下把修改存入临时表中
					TmodifyRows = ThreeDListDataset.Tables["CP_ThreeD_T"].NewRow();
					TmodifyRows["TermID"] = SPnumRows["TermID"].ToString().Trim();//开奖期号
					TmodifyRows["OpenDate"] = SPnumRows["OpenDate"].ToString().Trim();//开奖日期
					TmodifyRows["NO1"] = SPnumRows["NO1"].ToString().Trim();
					TmodifyRows["NO2"] = SPnumRows["NO2"].ToString().Trim();
					TmodifyRows["NO3"] = SPnumRows["NO3"].ToString().Trim();
					TmodifyRows["AllNO"] = SPnumRows["AllNO"].ToString().Trim();
					TmodifyRows["OtherNO"] = ThreeDSizeValue;
					TmodifyRows["OtherSize"] = ThreeDsizeResult;
					TmodifyRows["OtherParity"] = ThreeDparityResult;
					TmodifyRows["DateMonth"] = TOpenDateMonth;
					TmodifyRows["DateXun"] = TOpenDateXun;
					// QueryNO keeps the two-character pair text, for example "07", so rows can be
					// grouped by the pair that found them.
					TmodifyRows["QueryNO"] = ThreeDCTwoAllNO;
					
						
					ThreeDListDataset.Tables["CP_ThreeD_T"].Rows.Add(TmodifyRows);

					ThreeDListFlag =true;
					//end 以下把修改存入临时表中
				}

				// Emptied before the next pair; the next pair also gets a new DataSet.
				ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows.Clear();
				// A pair that never appeared is recorded in the NotShow table with only AllNO set.
				if(ThreeDDThreeShowTimes == 0){
					DataRow ThreeDNoShowAllNewRow;
					ThreeDNoShowAllNewRow = NoShowAllDataSet.Tables["CP_ThreeDCTwoNotShow_S"].NewRow();
					// Stored as the two-character text, for example "07".
					ThreeDNoShowAllNewRow["AllNO"] = ThreeDCTwoAllNO;
					NoShowAllDataSet.Tables["CP_ThreeDCTwoNotShow_S"].Rows.Add(ThreeDNoShowAllNewRow);
					NoShowUpdateFlag =true;
					continue;
				}

				//以下保存统计结果
				DataRow StatDataRow;
				StatDataRow = AllDataSet.Tables["CP_ThreeDCTwoShow_S"].NewRow();
				// Show rows are keyed by the same pair text.
				StatDataRow["AllNO"] = ThreeDCTwoAllNO;
				StatDataRow["ShowTimes"] = ThreeDDThreeShowTimes;
				StatDataRow["ShowProbability"] = ThreeDDThreeShowProbability;
				StatDataRow["LastTerm"] = LastTerm;
				StatDataRow["LastDate"] = LastDate;
				StatDataRow["NotShowDays"] = NotShowDays;


				// Only a single appearance leaves the minimum at 10000.
				if(MinNotShowDays< 10000){
					StatDataRow["MinNotShowDate"] = MinNotShowDate;
					StatDataRow["MinNotShowDays"] = MinNotShowDays;
				}else{
					StatDataRow["MinNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MinNotShowDays"] = "10000";
				}

				if(MaxNotShowDays >0){
					StatDataRow["MaxNotShowDate"] = MaxNotShowDate;
					StatDataRow["MaxNotShowDays"] = MaxNotShowDays;
				}else{
					StatDataRow["MaxNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MaxNotShowDays"] = "10000";
				}
				
				if(ThreeDDThreeShowTimes > 1){
					// Integer mean over all gaps: gaps summing to 45 over 9 gaps give 5.
					StatDataRow["AveNotShowDays"] = CounterTemp/(ThreeDDThreeShowTimes -1);
					ShowNotShowDays.Sort();
					long TMinNotShowDays = 0;
					long TMaxNotShowDays = 0;
					long SumNotShowDays = 0;
					long RealSumNotShowDays = 0;
					long RealAveNotShowDays = 0;
					int i;
					int CutCounter ;
					// 5% cut from each end after sorting, rounded to nearest with ties to even.
					CutCounter = Convert.ToInt16((ThreeDDThreeShowTimes -1)*0.05);
					TMinNotShowDays = Convert.ToInt64(ShowNotShowDays[CutCounter]);
					TMaxNotShowDays = Convert.ToInt64(ShowNotShowDays[ShowNotShowDays.Count-CutCounter-1]);
					for(i=CutCounter;i< ShowNotShowDays.Count-CutCounter;i=i+1){
						SumNotShowDays = SumNotShowDays + Convert.ToInt64(ShowNotShowDays[i]);
						RealSumNotShowDays = RealSumNotShowDays +1 ;
					}
					RealAveNotShowDays = SumNotShowDays/RealSumNotShowDays;
					// Weighted estimate (TMin + 4 * trimmed mean + TMax) / 6, truncated.
					StatDataRow["IdealValue"] = (TMinNotShowDays+4*RealAveNotShowDays+TMaxNotShowDays)/6;

					// A sixth of the trimmed range, truncated.
					StatDataRow["StandardDeviation"] = (TMaxNotShowDays - TMinNotShowDays)/6;
					// The estimate is divided in long before the conversion to double; the range
					// is divided as a double. Example: 20 days since the last draw gives
					// (20-12)/4 = "2.00".
					StatDataRow["SelectK"] = string.Format("{0:F2}",(Convert.ToDouble(NotShowDays)-(TMinNotShowDays+4*RealAveNotShowDays
						+TMaxNotShowDays)/6)/((TMaxNotShowDays - TMinNotShowDays)/6.0));
					// Current absence minus the longest gap seen for the pair.
					StatDataRow["BiggerThanMaxNotShowDays"] = NotShowDays - MaxNotShowDays;
				}else{
					// Sentinel values for a pair that appeared once.
					StatDataRow["AveNotShowDays"] = 10000;
					StatDataRow["IdealValue"] = 10000;
					StatDataRow["StandardDeviation"] = 10000;
					StatDataRow["SelectK"] = 10000;
					StatDataRow["BiggerThanMaxNotShowDays"] = -1000;					
				}
				AllDataSet.Tables["CP_ThreeDCTwoShow_S"].Rows.Add(StatDataRow);
				// Marks that the Show table has rows to insert.
				UpdateFlag =true;
				//end 以下保存统计结果
			}
			//end 以下求得中奖号码


			if(NoShowUpdateFlag== true){
				// NotShow rows for pairs never seen are inserted first.
				NoShowStatDataAdapter.Update(NoShowAllDataSet,"CP_ThreeDCTwoNotShow_S");
			}
			NoShowStatCompile = null ;
			ThreeDThreeDataAdapter = null;
			NoShowStatDataAdapter = null;
			NoShowAllDataSet =null;

			// Then the pair statistics are inserted.
			if(UpdateFlag== true){
				StatDataAdapter.Update(AllDataSet,"CP_ThreeDCTwoShow_S");
			}
			StatCompile = null ;
			StatDataAdapter = null;
			AllDataSet =null;
			if(ThreeDListFlag== true){
				// The detail list is written last and only when some draw matched; all three
				// Updates run after the loop, so an exception inside it leaves every table of this
				// method empty.
				ThreeDListDataAdapter.Update(ThreeDListDataset,"CP_ThreeD_T");
			}
			ThreeDListCompile = null;
			ThreeDListDataAdapter = null;
			ThreeDListDataset=null; 
			ThreeDThreeDataset = null;
			AllDataAdapter = null;
			// Closed only on the normal path.
			SelectConn.Close();
		
		}//end CTwoStat()
		
		//组选三统计
		public void CThreeStat()
		{
			// Three-digit groups in any order are counted here; their Show and NotShow tables are
			// emptied first, while CP_ThreeD_T is left as it is.
			DelTableAllRecordsets("CP_ThreeDCThreeNotShow_S");//清空统计表；
			DelTableAllRecordsets("CP_ThreeDCThreeShow_S");//清空统计表；

			GlobalParams GP = new GlobalParams();

			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	

			SDBType= GP.SDBTypeStr ;
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}
			//end 以下为数据库连接参数

			//以下为数据库的一些操作对象
			System.Data.OleDb.OleDbDataAdapter AllDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.DataSet AllDataSet=new DataSet(); //暂存结果集

			System.Data.OleDb.OleDbDataAdapter StatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder StatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			bool UpdateFlag =false;

			System.Data.OleDb.OleDbDataAdapter NoShowStatDataAdapter= new System.Data.OleDb.OleDbDataAdapter();
			System.Data.OleDb.OleDbCommandBuilder NoShowStatCompile = new System.Data.OleDb.OleDbCommandBuilder();
			System.Data.DataSet NoShowAllDataSet=new DataSet(); //暂存结果集

			// Tracks whether any three-digit group never appeared.
			bool NoShowUpdateFlag =false;

			// Shared result DataSet for every group's query; it is cleared after each group.
			System.Data.DataSet ThreeDThreeDataset=new DataSet(); //暂存结果集
			System.Data.OleDb.OleDbDataAdapter ThreeDThreeDataAdapter= new System.Data.OleDb.OleDbDataAdapter();

			//此为数据库的连接
			System.Data.OleDb.OleDbConnection SelectConn;  //数据库的连接对象
			SelectConn = new System.Data.OleDb.OleDbConnection(UseConn);
			SelectConn.Open();

			//打开统计表
			strCon =" SELECT * FROM CP_ThreeDCThreeShow_S";
			StatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllDataSet =new DataSet();
			StatCompile= new System.Data.OleDb.OleDbCommandBuilder(StatDataAdapter);
			// Show table loaded for its schema only.
			StatDataAdapter.Fill(AllDataSet,"CP_ThreeDCThreeShow_S");

			strCon =" SELECT * FROM CP_ThreeDCThreeNotShow_S";
			NoShowStatDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			NoShowAllDataSet =new DataSet();
			NoShowStatCompile= new System.Data.OleDb.OleDbCommandBuilder(NoShowStatDataAdapter);
			// NotShow table loaded for its schema only.
			NoShowStatDataAdapter.Fill(NoShowAllDataSet,"CP_ThreeDCThreeNotShow_S");
			//end 打开统计表

			//以下为各个变数定义
			int ThreeDDThreeRecord;
			// Every value 0 to 999 is formatted with three digits; the checks below keep only
			// those whose digits never decrease from left to right, so each set of three digits is
			// processed once, through its sorted form (220 forms in all).
			for(ThreeDDThreeRecord=0;ThreeDDThreeRecord<=999;ThreeDDThreeRecord++)
			{
				//以下一些内容是为了统计最后连续未出现
				string LastTerm="";
				DateTime LastDate =System.DateTime.Now.ToLocalTime();
				int NotShowDays=0;
				int ShowCounter=0;
				int MaxNotShowDays=0;
				DateTime MaxNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime MinNotShowDate =System.DateTime.Now.ToLocalTime();
				DateTime PreShowDate =System.DateTime.Now.ToLocalTime();
				int NotShowDayTemp=0;
				int MinNotShowDays=10000;
				DateTime PreChosenDate =System.DateTime.Now.ToLocalTime();
				long CounterTemp=0;
				System.Collections.ArrayList ShowNotShowDays= new System.Collections.ArrayList();
				//end 以下一些内容是为了统计最后连续未出现
			
				string ThreeDCThreeAllNO="";
				string ThreeDCThreeNO1="";
				string ThreeDCThreeNO2="";
				string ThreeDCThreeNO3="";
				// {0:D3} always yields three characters, so the three-character branch builds the
				// query.
				ThreeDCThreeAllNO = string.Format("{0:D3}",ThreeDDThreeRecord);
				//取出连续出现的数字
				int ThreeDCThreeAllNOLength;
				ThreeDCThreeNO1="";//用于记录第一位的号码
				ThreeDCThreeNO2=""; //用于记录第二位的号码
				ThreeDCThreeNO3=""; //用于记录第三位的号码
				ThreeDCThreeAllNOLength = ThreeDCThreeAllNO.Length;
				if(ThreeDCThreeAllNOLength == 0){
					return;
				}
				//一个相同
				if(ThreeDCThreeAllNOLength == 1){
					ThreeDCThreeNO1=ThreeDCThreeAllNO;
					strCon = "SELECT * FROM CP_ThreeD_B WHERE NO1 = '"+ThreeDCThreeNO1 +"' OR NO2 = '"+ThreeDCThreeNO1 +"'OR NO3 = '"+ThreeDCThreeNO1 +"' ORDER BY TermID";
				}
				//二个相同
				if(ThreeDCThreeAllNOLength == 2){
					ThreeDCThreeNO1=ThreeDCThreeAllNO.Substring(0,1);
					ThreeDCThreeNO2=ThreeDCThreeAllNO.Substring(1,1);
					strCon = "SELECT * FROM CP_ThreeD_B WHERE( NO2 = '"+ThreeDCThreeNO1 +"' AND NO3 = '"+ThreeDCThreeNO2+"') OR (NO1 = '"+ThreeDCThreeNO1+"' AND NO3 = '"+ThreeDCThreeNO2+"') OR (NO1 = '"+ThreeDCThreeNO1+"' AND NO2 = '"+ThreeDCThreeNO2+"') OR (NO2 = '"+ThreeDCThreeNO2+"' AND NO3 = '"+ThreeDCThreeNO1+"') OR (NO1 = '"+ThreeDCThreeNO2+"' AND NO3 = '"+ThreeDCThreeNO1+"') OR (NO1 = '"+ThreeDCThreeNO2+"' AND NO2 = '"+ThreeDCThreeNO1+"') ORDER BY TermID";
				}
				//三个相同
				if(ThreeDCThreeAllNOLength == 3){
					// The three characters become the digits that the query permutes.
					ThreeDCThreeNO1=ThreeDCThreeAllNO.Substring(0,1);
					ThreeDCThreeNO2=ThreeDCThreeAllNO.Substring(1,1);
					ThreeDCThreeNO3 = ThreeDCThreeAllNO.Substring(2,1);
					// For 010 to 099 the first digit is 0, so only the last two digits need
					// checking; for 100 to 999 both neighbouring pairs are checked. Example: 123
					// and 112 are kept, 132 and 210 are skipped.
					if(ThreeDDThreeRecord>=10 &&ThreeDDThreeRecord<=99){
						if(System.Convert.ToInt16(ThreeDCThreeNO3) < System.Convert.ToInt16(ThreeDCThreeNO2)){
							continue;
						}
					}
					if(ThreeDDThreeRecord>=100 &&ThreeDDThreeRecord<=999){
						if(System.Convert.ToInt16(ThreeDCThreeNO2) < System.Convert.ToInt16(ThreeDCThreeNO1)){
							continue;
						}
						if(System.Convert.ToInt16(ThreeDCThreeNO3) < System.Convert.ToInt16(ThreeDCThreeNO2)){
							continue;
						}
					}
					// Matches any order of the three digits through six position patterns.
					// Example: 123 matches draws 123, 132, 213, 231, 312 and 321; for 112 several
					// patterns coincide, and the OR still returns each draw once.
					strCon = "SELECT * FROM CP_ThreeD_B WHERE( NO1 = '"+ThreeDCThreeNO1 +"'AND NO2 = '"+ThreeDCThreeNO2 +"' AND NO3 = '"+ThreeDCThreeNO3+"') OR (NO1 = '"+ThreeDCThreeNO1 +"'AND NO2 = '"+ThreeDCThreeNO3+"' AND NO3 = '"+ThreeDCThreeNO2+"') OR (NO1 = '"+ThreeDCThreeNO2+"'AND NO2 = '"+ThreeDCThreeNO3+"' AND NO3 = '"+ThreeDCThreeNO1+"') OR (NO1 = '"+ThreeDCThreeNO2+"'AND NO2 = '"+ThreeDCThreeNO1+"' AND NO3 = '"+ThreeDCThreeNO3+"') OR (NO1 = '"+ThreeDCThreeNO3+"'AND NO2 = '"+ThreeDCThreeNO1+"' AND NO3 = '"+ThreeDCThreeNO2+"') OR (NO1 = '"+ThreeDCThreeNO3+"'AND NO2 = '"+ThreeDCThreeNO2+"' AND NO3 = '"+ThreeDCThreeNO1+"') ORDER BY TermID";
				}
				//以下为统计WQSPlace的中出机率
				AllDataAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				// Unlike CTwoStat, the same DataSet serves every group, so the Rows.Clear after
				// the row loop is what keeps results from piling up.
				AllDataAdapter.Fill(ThreeDThreeDataset,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中

				long ThreeDCThreeShowTimes = 0;
				// ShowTimes counts draws of the group in any order.
				ThreeDCThreeShowTimes = ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				//以下为计算出现概率
				Stat StatObj=new Stat();
				string ThreeDCThreeShowProbability="";
				// Percentage from the shared AllRecordCount divisor.
				ThreeDCThreeShowProbability = Convert.ToString((ThreeDCThreeShowTimes*100)/(StatObj.AllRecordCount))+"%";
				//end 以下为计算出现概率

				//以下为找出最小连续未出现和计算平均连续未出现

				foreach( DataRow SPnumRows in ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows)
				{
				
					ShowCounter = ShowCounter +1;

					//以下是计算最小的连续未出现天数，最大的连续未出现天数，最早的时间

					//以下是求得等于给定单码上的天数
					if(ShowCounter == 1){
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						PreShowDate = PreChosenDate;
						NotShowDayTemp = 0;
						MaxNotShowDays=0;
						MinNotShowDays = 10000;
						CounterTemp =0;
					}else{
						PreChosenDate =  Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
						System.TimeSpan ts;
						DateTime TempDatetime= PreChosenDate;
						TempDatetime = TempDatetime.Date;
						ts = TempDatetime.Subtract(PreShowDate);
						// Gap in days plus one between consecutive draws of the group.
						NotShowDayTemp = ts.Days +1;
						if(NotShowDayTemp >=MaxNotShowDays){
							MaxNotShowDate = PreChosenDate;
							MaxNotShowDays = NotShowDayTemp ;
							
						}
						if(NotShowDayTemp <= MinNotShowDays ){
							MinNotShowDate = PreChosenDate;
							MinNotShowDays =  NotShowDayTemp ;
						}
						PreShowDate = PreChosenDate;
						CounterTemp +=  NotShowDayTemp;
						// Kept for the trimmed figures below.
						ShowNotShowDays.Add(NotShowDayTemp);
					}
					//end 以下是求得等于给定单码上的天数

					LastTerm = SPnumRows["TermID"].ToString().Trim();
					LastDate = Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					System.TimeSpan ts1;
					DateTime ThisDatetime= System.DateTime.Now;
					DateTime TempDatetime1 
						= Convert.ToDateTime(SPnumRows["OpenDate"].ToString().Trim());
					ts1 = ThisDatetime -TempDatetime1;
					int CuSPnumDays = ts1.Days ;
					// Days since the group's latest draw.
					NotShowDays = CuSPnumDays;
				}

				// Must run before the next group's Fill, because the DataSet is reused.
				ThreeDThreeDataset.Tables["CP_ThreeD_B"].Rows.Clear();
				// Groups never drawn in any order go to the NotShow table under their sorted form.
				if(ThreeDCThreeShowTimes == 0){
					DataRow ThreeDNoShowAllNewRow;
					ThreeDNoShowAllNewRow = NoShowAllDataSet.Tables["CP_ThreeDCThreeNotShow_S"].NewRow();
					ThreeDNoShowAllNewRow["AllNO"] = ThreeDCThreeAllNO;
					NoShowAllDataSet.Tables["CP_ThreeDCThreeNotShow_S"].Rows.Add(ThreeDNoShowAllNewRow);
					NoShowUpdateFlag =true;
					continue;
				}

				//以下保存统计结果
				DataRow StatDataRow;
				StatDataRow = AllDataSet.Tables["CP_ThreeDCThreeShow_S"].NewRow();
				// Show rows are keyed by the sorted three-digit text, which ClassStat_DTree later
				// reads back.
				StatDataRow["AllNO"] = ThreeDCThreeAllNO;
				StatDataRow["ShowTimes"] = ThreeDCThreeShowTimes;
				StatDataRow["ShowProbability"] = ThreeDCThreeShowProbability;
				StatDataRow["LastTerm"] = LastTerm;
				StatDataRow["LastDate"] = LastDate;
				StatDataRow["NotShowDays"] = NotShowDays;


				if(MinNotShowDays< 10000){
					StatDataRow["MinNotShowDate"] = MinNotShowDate;
					StatDataRow["MinNotShowDays"] = MinNotShowDays;
				}else{
					StatDataRow["MinNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MinNotShowDays"] = "10000";
				}

				if(MaxNotShowDays >0){
					StatDataRow["MaxNotShowDate"] = MaxNotShowDate;
					StatDataRow["MaxNotShowDays"] = MaxNotShowDays;
				}else{
					StatDataRow["MaxNotShowDate"] = "2001-1-1 8:30:00";
					StatDataRow["MaxNotShowDays"] = "10000";
				}
				
				// With two or more draws there is at least one gap for the spread figures.
				if(ThreeDCThreeShowTimes > 1){
					StatDataRow["AveNotShowDays"] = CounterTemp/(ThreeDCThreeShowTimes -1);
					ShowNotShowDays.Sort();
					long TMinNotShowDays = 0;
					long TMaxNotShowDays = 0;
					long SumNotShowDays = 0;
					long RealSumNotShowDays = 0;
					long RealAveNotShowDays = 0;
					int i;
					int CutCounter ;
					// 5% cut rounded to nearest, ties to even.
					CutCounter = Convert.ToInt16((ThreeDCThreeShowTimes -1)*0.05);
					TMinNotShowDays = Convert.ToInt64(ShowNotShowDays[CutCounter]);
					TMaxNotShowDays = Convert.ToInt64(ShowNotShowDays[ShowNotShowDays.Count-CutCounter-1]);
					for(i=CutCounter;i< ShowNotShowDays.Count-CutCounter;i=i+1){
						SumNotShowDays = SumNotShowDays + Convert.ToInt64(ShowNotShowDays[i]);
						RealSumNotShowDays = RealSumNotShowDays +1 ;
					}
					RealAveNotShowDays = SumNotShowDays/RealSumNotShowDays;
					// Weighted estimate (TMin + 4 * trimmed mean + TMax) / 6, truncated; like
					// DThreeStat, this method sets no SelectK.
					StatDataRow["IdealValue"] = (TMinNotShowDays+4*RealAveNotShowDays+TMaxNotShowDays)/6;

					StatDataRow["StandardDeviation"] = (TMaxNotShowDays - TMinNotShowDays)/6;
					// Current absence minus the longest gap.
					StatDataRow["BiggerThanMaxNotShowDays"] = NotShowDays - MaxNotShowDays;
				}else{
					// Sentinels for a group drawn only once.
					StatDataRow["AveNotShowDays"] = 10000;
					StatDataRow["IdealValue"] = 10000;
					StatDataRow["StandardDeviation"] = 10000;
					StatDataRow["BiggerThanMaxNotShowDays"] = -10000;					
				}
				AllDataSet.Tables["CP_ThreeDCThreeShow_S"].Rows.Add(StatDataRow);
				UpdateFlag =true;
				//end 以下保存统计结果
			}
			//end 以下求得中奖号码
			
			

			if(NoShowUpdateFlag== true){
				// NotShow rows are inserted first, then the Show rows.
				NoShowStatDataAdapter.Update(NoShowAllDataSet,"CP_ThreeDCThreeNotShow_S");
			}
			NoShowStatCompile = null ;
			ThreeDThreeDataAdapter = null;
			NoShowStatDataAdapter = null;
			NoShowAllDataSet =null;
			if(UpdateFlag== true){
				// The statistics rows reach the database only here.
				StatDataAdapter.Update(AllDataSet,"CP_ThreeDCThreeShow_S");
			}
			StatCompile = null ;
			StatDataAdapter = null;
			AllDataSet =null;
			ThreeDThreeDataset = null;
			AllDataAdapter = null;
			SelectConn.Close();
		
		}//end CThreeStat()

		/// <summary>
		/// Adds month and ten-day appearance counters to CP_ThreeDClassStat_S for each exact number
		/// stored in CP_ThreeDDThreeShow_S, with StatType '1'. The run is incremental: each number
		/// starts after the latest OpenDate already stored in its class rows, so repeated runs
		/// count only newer draws.
		/// </summary>
		public void ClassStat_D()
		{
			
			GlobalParams GP = new GlobalParams();
			//以下为数据库连接参数
			string SDBType;  //数据库类型	
			string UseConn ="";  //打开数据库的连接名称
			string strCon ="";  //SQL选择命令字符串	
				// Same provider selection as the statistic methods; an unknown type returns at
				// once.
				SDBType= GP.SDBTypeStr ;
			switch (SDBType)
			{
				case "Access":
					string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
					UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
					break;
				case "SQL Server":
					UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				case "Oracle":
					UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
					break;
				default :
					return ;
			}


			// This is the default start when a number has no class row yet. The later start
			// dates come from CP_ThreeDClassStat_S.
			System.DateTime StartDate = System.Convert.ToDateTime("2004-10-01");  //定义统计的起始日期
			// EndDate is today's date with no time of day, so a draw stored with a later time
			// today falls outside OpenDate <= EndDate.
			System.DateTime EndDate = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString());  //定义统计的结束日期

			System.DateTime ThreeDOpenDate = System.Convert.ToDateTime("2004-10-01");
			// CP_AllRecord is reused for several tables in turn, which is why each table is
			// cleared after use.
			System.Data.DataSet CP_AllRecord=new DataSet(); //暂存结果集

			//以下查询全部统计出的中三的
			strCon ="SELECT DISTINCT(AllNO) FROM CP_ThreeDDThreeShow_S";
			// DISTINCT lists each number once; the list exists only after DThreeStat has filled
			// that table.
			System.Data.OleDb.OleDbDataAdapter AllADAT = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
			AllADAT.Fill(CP_AllRecord,"CP_ThreeDDThreeShow_S");  //把满足要求的记录填充到临时表中
			

			long TotalRecordCount;
			// The count of distinct numbers sets the array size below.
			TotalRecordCount = CP_AllRecord.Tables["CP_ThreeDDThreeShow_S"].Rows.Count;

			long I = 0;
			long R_I = 0;
			// R_I ends at the number of filled slots and bounds the while loop.
			string[] ThreeDThree = new string[TotalRecordCount] ;
			if(TotalRecordCount >0){
				foreach( DataRow AllKillRows in CP_AllRecord.Tables["CP_ThreeDDThreeShow_S"].Rows)
				{
					ThreeDThree[R_I] = AllKillRows["AllNO"].ToString().Trim();
					R_I = R_I +1;
				}
				// Cleared so the table does not keep its rows in the reused DataSet.
				CP_AllRecord.Tables["CP_ThreeDDThreeShow_S"].Clear();
			}
			I = 0;
			while(I< R_I)
			{
				// Entries not made only of digits are skipped, because each number is pasted into
				// every query below.
				if(ThreeDThree[I] == null || !System.Text.RegularExpressions.Regex.IsMatch(ThreeDThree[I], "^[0-9]+$")){
					I = I+1;
					continue;
				}
				//以下在统计类统计中找出最近的统计的号码
				StartDate = System.Convert.ToDateTime("2004-10-01");
				// Ordered by OpenDate, so the loop below leaves StartDate at the latest date
				// stored in any class row for this number, whatever its StatType.
				strCon = "SELECT * FROM CP_ThreeDClassStat_S WHERE AllNO = '" + ThreeDThree[I] +  "' ORDER BY OpenDate ";
				AllADAT = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				AllADAT.Fill(CP_AllRecord,"CP_ThreeDClassStat_S");  //把满足要求的记录填充到临时表中
			
				//以下求得最近统计跨度
				TotalRecordCount  = CP_AllRecord.Tables["CP_ThreeDClassStat_S"].Rows.Count;
				if(TotalRecordCount >0){
					foreach( DataRow StatClassRows in CP_AllRecord.Tables["CP_ThreeDClassStat_S"].Rows)
					{
						// StartDate is reset for each number, so a number with no class rows
						// starts from the default date.
						StartDate =  System.Convert.ToDateTime(StatClassRows["OpenDate"].ToString().Trim());  //定义统计的起始日期
					}
					// Cleared before this table name is filled again for the next number.
					CP_AllRecord.Tables["CP_ThreeDClassStat_S"].Clear();
				}
				
				// Access needs # around date literals, the other providers get the date in quotes;
				// both use DateTime's default text form, which follows the current culture.
				if(SDBType=="Access")
				{
					// OpenDate > StartDate leaves out draws already counted, because every counted
					// draw's date was stored in the class rows and became StartDate.
					strCon = "SELECT * FROM CP_ThreeD_B WHERE AllNO = '" + ThreeDThree[I] +  "' AND OpenDate > #" + StartDate + "# AND OpenDate <= #" + EndDate +  "# ORDER BY TermID ";
				}
				else
				{
					strCon = "SELECT * FROM CP_ThreeD_B WHERE AllNO = '" + ThreeDThree[I] +  "' AND OpenDate > '" + StartDate + "' AND OpenDate <= '" + EndDate +  "' ORDER BY TermID ";

				}
				AllADAT = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				AllADAT.Fill(CP_AllRecord,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中

				// Only draws of this number in the new date range are counted.
				TotalRecordCount = CP_AllRecord.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
				if(TotalRecordCount >0){
					foreach( DataRow AllRecordRows in CP_AllRecord.Tables["CP_ThreeD_B"].Rows)
					{
						// Month and ten-day period come from this draw's date.
						ThreeDOpenDate =  Convert.ToDateTime(AllRecordRows["OpenDate"].ToString().Trim());
						int ThreeDOpenDateMonth;
						int ThreeDOpenDateDay;
						int ThreeDOpenFLag;
						ThreeDOpenDateMonth = ThreeDOpenDate.Month;
						ThreeDOpenDateDay = ThreeDOpenDate.Day;
						// Ten-day periods are stored as StatFlag 21, 22 and 23, so they cannot
						// clash with months 1 to 12 in the same table. Example: a draw on day 15
						// of month 3 adds to the rows with StatFlag 3 and 22.
						if(ThreeDOpenDateDay>=1 && ThreeDOpenDateDay<=10){
							ThreeDOpenFLag = 21;
						}else{
							if(ThreeDOpenDateDay>=11 && ThreeDOpenDateDay<=20){
								ThreeDOpenFLag = 22;
							}else{
								ThreeDOpenFLag = 23;
							}
						}
						// Looks up the monthly counter of this number with StatType '1'; if
						// several rows match, the last one's ShowTimes is used.
						strCon = "SELECT * FROM CP_ThreeDClassStat_S WHERE AllNO = '" +  ThreeDThree[I] + "' AND StatFlag = '" + ThreeDOpenDateMonth + "' AND StatType = '1'";
						DataSet TestDataset = new DataSet();
						System.Data.OleDb.OleDbDataAdapter TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
						TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");  //把满足要求的记录填充到临时表中
						TotalRecordCount  = TestDataset.Tables["CP_ThreeDClassStat_S"].Rows.Count;
						long TestCount = 0;
						// An existing counter is raised by one; otherwise a new one starts at 1.
						if(TotalRecordCount >0){
							foreach( DataRow StatClassRows in TestDataset.Tables["CP_ThreeDClassStat_S"].Rows)
							{
								TestCount  = Convert.ToInt32(StatClassRows["ShowTimes"].ToString().Trim());
							}
							TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
							long TestCount1;
							TestCount1 = TestCount+1;

							// The UPDATE raises the count by one and moves OpenDate to this draw,
							// which becomes the next run's StartDate; Fill executes it and returns
							// no rows.
							strCon = "UPDATE CP_ThreeDClassStat_S SET  OpenDate = '" + ThreeDOpenDate + "', ShowTimes = " +TestCount1 + " WHERE AllNO = '" +  ThreeDThree[I] +"' AND StatFlag = '" + ThreeDOpenDateMonth + "' AND StatType = '1'";
							TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
							TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
						
						}else{
							TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
							long TestCount1;
							TestCount1 = TestCount+1;
							// No counter yet: TestCount is still 0, so the row is inserted with
							// ShowTimes 1, all values written as quoted text.
							strCon = "INSERT INTO CP_ThreeDClassStat_S(AllNO,OpenDate,StatFlag,ShowTimes,StatType) VALUES( '" +  ThreeDThree[I] +"'" + ",'"+ ThreeDOpenDate+"'" +",'"+ ThreeDOpenDateMonth +"'"+ ",'"+ TestCount1 +"'"+  ",'1')";
							TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
							TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
						}
						//以下在时分期统计数据
						TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
						// The same read, then update or insert, is repeated for the ten-day
						// counter.
						strCon = "SELECT * FROM CP_ThreeDClassStat_S WHERE AllNO = '" +  ThreeDThree[I] + "' AND StatFlag = '" + ThreeDOpenFLag + "' AND StatType = '1'";
						TestDataset = new DataSet();
						TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
						TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");  //把满足要求的记录填充到临时表中
						TotalRecordCount  = TestDataset.Tables["CP_ThreeDClassStat_S"].Rows.Count;
						// Reset so the ten-day count does not start from the monthly one.
						TestCount = 0;
						if(TotalRecordCount >0){
							foreach( DataRow StatClassRows in TestDataset.Tables["CP_ThreeDClassStat_S"].Rows)
							{
								TestCount = System.Convert.ToInt32(StatClassRows["ShowTimes"].ToString().Trim());

							}
							TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
							long TestCount1;
							TestCount1 = TestCount+1;

							// Same update for the ten-day row; OpenDate again moves to this draw.
							strCon = "UPDATE CP_ThreeDClassStat_S SET  OpenDate = '" + ThreeDOpenDate + "', ShowTimes = " +TestCount1 + " WHERE AllNO = '" +  ThreeDThree[I] +"' AND StatFlag = '" + ThreeDOpenFLag + "' AND StatType = '1'";
							TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
							TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
						
						}else{
							TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
							long TestCount1;
							TestCount1 = TestCount+1;
							// First draw in this ten-day period: the counter is inserted with
							// ShowTimes 1.
							strCon = "INSERT INTO CP_ThreeDClassStat_S(AllNO,OpenDate,StatFlag,ShowTimes,StatType) VALUES( '" +  ThreeDThree[I] +"'" + ",'"+ ThreeDOpenDate+"'" +",'"+ ThreeDOpenFLag +"'"+ ",'"+ TestCount1 +"'"+  ",'1')";
							TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
							TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
						}
						TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
						TestAdapter = null;
						// A new DataSet and adapter are created for every draw.
						TestDataset = null;						
					}
					// Cleared before the next number's draws are filled into the same table name.
					CP_AllRecord.Tables["CP_ThreeD_B"].Clear();
				}
				// Advances to the next number, including after a skipped entry.
				I = I+1;
			}
			AllADAT = null;
			CP_AllRecord = null;



		}

		/// <summary>
		/// Does the same incremental counting as ClassStat_D for the digit groups in
		/// CP_ThreeDCThreeShow_S, matching draws in any digit order and storing the counters with
		/// StatType 2.
		/// </summary>
		public void ClassStat_DTree()
		{
			// Every exception in the run is swallowed by the empty catch, so a failure stops
			// processing silently; statements already executed stay in the database.
			try
			{
				GlobalParams GP = new GlobalParams();
				//以下为数据库连接参数
				string SDBType;  //数据库类型	
				string UseConn ="";  //打开数据库的连接名称
				string strCon ="";  //SQL选择命令字符串	
				SDBType= GP.SDBTypeStr ;
				switch (SDBType)
				{
					case "Access":
						string conn = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
						UseConn ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conn  + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD";
						break;
					case "SQL Server":
						UseConn ="Provider=SQLOLEDB;Password=" + GP.SDBPswStr +";Initial Catalog=" + GP.SDBSDBNameStr +";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
						break;
					case "Oracle":
						UseConn ="Provider=OraOLEDB.Oracle.1" +";Password=" + GP.SDBPswStr + ";Persist Security Info=True;User ID=" + GP.SDBSUserNameStr +";Data Source=" + GP.SDBServerStr +";max pool size=100;min pool size=0";
						break;
					default :
						return ;
				}


				System.DateTime StartDate = System.Convert.ToDateTime("2004-10-01");  //定义统计的起始日期
				// Today's date with no time of day, the end of the counted range.
				System.DateTime EndDate = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString());  //定义统计的结束日期

				System.DateTime ThreeDOpenDate = System.Convert.ToDateTime("2004-10-01");
				System.Data.DataSet CP_AllRecord=new DataSet(); //暂存结果集

				//以下查询全部统计出的中三的
				strCon ="SELECT DISTINCT(AllNO) FROM CP_ThreeDCThreeShow_S";
				// Reads the sorted three-digit groups left by CThreeStat.
				System.Data.OleDb.OleDbDataAdapter AllADAT = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
				AllADAT.Fill(CP_AllRecord,"CP_ThreeDCThreeShow_S");  //把满足要求的记录填充到临时表中
				long TotalRecordCount;
				TotalRecordCount = CP_AllRecord.Tables["CP_ThreeDCThreeShow_S"].Rows.Count;

				long I = 0;
				long R_I = 0;
				string[] ThreeDThree = new string[TotalRecordCount] ;
				// Copied into an array so CP_AllRecord can be reused for the per-number queries.
				if(TotalRecordCount >0){
					foreach( DataRow AllKillRows in CP_AllRecord.Tables["CP_ThreeDCThreeShow_S"].Rows)
					{
						ThreeDThree[R_I] = AllKillRows["AllNO"].ToString().Trim();
						R_I = R_I +1;
					}
					CP_AllRecord.Tables["CP_ThreeDCThreeShow_S"].Clear();
				}
				I = 0;


				while(I < R_I)
				{
					// Entries not made only of digits are skipped before being pasted into SQL.
					if(ThreeDThree[I] == null || !System.Text.RegularExpressions.Regex.IsMatch(ThreeDThree[I], "^[0-9]+$")){
						I = I+1;
						continue;
					}
					//以下在统计类统计中找出最近的统计的号码
					StartDate = System.Convert.ToDateTime("2004-10-01");
					// Latest OpenDate among all class rows of this group, used as the start of the
					// new range.
					strCon = "SELECT * FROM CP_ThreeDClassStat_S WHERE AllNO = '" + ThreeDThree[I] +"' ORDER BY OpenDate ";
					AllADAT = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
					AllADAT.Fill(CP_AllRecord,"CP_ThreeDClassStat_S");  //把满足要求的记录填充到临时表中
			
					//以下求得最近统计跨度
					TotalRecordCount  = CP_AllRecord.Tables["CP_ThreeDClassStat_S"].Rows.Count;
					// Without class rows StartDate keeps the default set just above.
					if(TotalRecordCount >0){
						foreach( DataRow StatClassRows in CP_AllRecord.Tables["CP_ThreeDClassStat_S"].Rows)
						{
							StartDate =  System.Convert.ToDateTime(StatClassRows["OpenDate"].ToString().Trim());  //定义统计的起始日期
						}
						CP_AllRecord.Tables["CP_ThreeDClassStat_S"].Clear();
					}
				
					//以下为根据按日求得的数据，得到按千分个位排列的数据
					string NO1;
					// NO1 to NO3 are the three characters of the stored group.
					string NO2;
					string NO3;
					// A stored value shorter than three characters makes Substring throw, which
					// ends the whole run through the catch.
					NO1 = ThreeDThree[I].Substring(0,1);
					NO2 = ThreeDThree[I].Substring(1,1);
					NO3 = ThreeDThree[I].Substring(2,1);
					//以下选择中三统计
					if(SDBType=="Access")
					{
						// Same six position patterns as CThreeStat, so a stored 123 counts draws
						// such as 321 and 213; the date range again starts after the latest class
						// row of this group.
						strCon = "SELECT * FROM CP_ThreeD_B WHERE(( NO1 = '"+NO1 +"'AND NO2 = '"+NO2+"' AND NO3 = '"+NO3+"') OR (NO1 = '"+NO1 +"'AND NO2 = '"+NO3+"' AND NO3 = '"+NO2+"') OR (NO1 = '"+NO2+"'AND NO2 = '"+NO3+"' AND NO3 = '"+NO1+"') OR (NO1 = '"+NO2+"'AND NO2 = '"+NO1+"' AND NO3 = '"+NO3+"') OR (NO1 = '"+NO3+"'AND NO2 = '"+NO1+"' AND NO3 = '"+NO2+"') OR (NO1 = '"+NO3+"'AND NO2 = '"+NO2+"' AND NO3 = '"+NO1+"')) AND OpenDate > '"+StartDate+"' AND OpenDate <= #" + EndDate +  "# ORDER BY TermID ";
					}
					else
					{
						strCon = "SELECT * FROM CP_ThreeD_B WHERE(( NO1 = '"+NO1 +"'AND NO2 = '"+NO2+"' AND NO3 = '"+NO3+"') OR (NO1 = '"+NO1 +"'AND NO2 = '"+NO3+"' AND NO3 = '"+NO2+"') OR (NO1 = '"+NO2+"'AND NO2 = '"+NO3+"' AND NO3 = '"+NO1+"') OR (NO1 = '"+NO2+"'AND NO2 = '"+NO1+"' AND NO3 = '"+NO3+"') OR (NO1 = '"+NO3+"'AND NO2 = '"+NO1+"' AND NO3 = '"+NO2+"') OR (NO1 = '"+NO3+"'AND NO2 = '"+NO2+"' AND NO3 = '"+NO1+"')) AND OpenDate > '"+StartDate+"' AND OpenDate <= '" + EndDate +  "' ORDER BY TermID ";
					}

					AllADAT = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
					// Matching draws are read in term order.
					AllADAT.Fill(CP_AllRecord,"CP_ThreeD_B");  //把所有满足要求的记录填充到数据结果集中

					TotalRecordCount = CP_AllRecord.Tables["CP_ThreeD_B"].Rows.Count;  //计算结果集中的记录个数
					if(TotalRecordCount >0){
						foreach( DataRow AllRecordRows in CP_AllRecord.Tables["CP_ThreeD_B"].Rows)
						{
							ThreeDOpenDate =  Convert.ToDateTime(AllRecordRows["OpenDate"].ToString().Trim());
							int ThreeDOpenDateMonth;
							int ThreeDOpenDateDay;
							int ThreeDOpenFLag;
							ThreeDOpenDateMonth = ThreeDOpenDate.Month;
							ThreeDOpenDateDay = ThreeDOpenDate.Day;
							// Days 1 to 10, 11 to 20 and the rest map to flags 21, 22 and 23.
							if(ThreeDOpenDateDay>=1 && ThreeDOpenDateDay<=10){
								ThreeDOpenFLag = 21;
							}else{
								if(ThreeDOpenDateDay>=11 && ThreeDOpenDateDay<=20){
									ThreeDOpenFLag = 22;
								}else{
									ThreeDOpenFLag = 23;
								}
							}
							// Monthly counter lookup with StatType 2, the value that keeps these
							// rows apart from ClassStat_D's exact-number counters.
							strCon = "SELECT * FROM CP_ThreeDClassStat_S WHERE AllNO = '" +  ThreeDThree[I] + "' AND StatFlag = " + ThreeDOpenDateMonth + " AND StatType = 2";
							DataSet TestDataset = new DataSet();
							System.Data.OleDb.OleDbDataAdapter TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
							TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");  //把满足要求的记录填充到临时表中
							TotalRecordCount  = TestDataset.Tables["CP_ThreeDClassStat_S"].Rows.Count;
							long TestCount = 0;
							if(TotalRecordCount >0){
								foreach( DataRow StatClassRows in TestDataset.Tables["CP_ThreeDClassStat_S"].Rows)
								{
									TestCount  = Convert.ToInt32(StatClassRows["ShowTimes"].ToString().Trim());
								}
								TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
								long TestCount1;
								TestCount1 = TestCount+1;

								// Raises the monthly count by one and stores this draw's date for
								// the next run's StartDate.
								strCon = "UPDATE CP_ThreeDClassStat_S SET  OpenDate = '" + ThreeDOpenDate + "', ShowTimes = " +TestCount1 + " WHERE AllNO = '" +  ThreeDThree[I] +"' AND StatFlag = " + ThreeDOpenDateMonth + " AND StatType = 2";
								TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
								TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
						
							}else{
								TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
								long TestCount1;
								TestCount1 = TestCount+1;
								// First draw of the group in this month: inserted with ShowTimes 1
								// and StatType '2'.
								strCon = "INSERT INTO CP_ThreeDClassStat_S(AllNO,OpenDate,StatFlag,ShowTimes,StatType) VALUES( '" +  ThreeDThree[I] +"'" + ",'"+ ThreeDOpenDate+"'" +",'"+ ThreeDOpenDateMonth +"'"+ ",'"+ TestCount1 +"'"+  ",'2')";
								TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
								TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
							}
							//以下在时分期统计数据
							TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();

							// Repeats the lookup for the ten-day counter.
							strCon = "SELECT * FROM CP_ThreeDClassStat_S WHERE AllNO = '" +  ThreeDThree[I] + "' AND StatFlag = " + ThreeDOpenFLag + " AND StatType = 2";
							TestDataset = new DataSet();
							TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
							TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");  //把满足要求的记录填充到临时表中
							TotalRecordCount  = TestDataset.Tables["CP_ThreeDClassStat_S"].Rows.Count;
							TestCount = 0;
							if(TotalRecordCount >0){
								foreach( DataRow StatClassRows in TestDataset.Tables["CP_ThreeDClassStat_S"].Rows)
								{
									TestCount = System.Convert.ToInt32(StatClassRows["ShowTimes"].ToString().Trim());

								}
								TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
								long TestCount1;
								TestCount1 = TestCount+1;

								// Raises the ten-day count and moves its OpenDate to this draw.
								strCon = "UPDATE CP_ThreeDClassStat_S SET  OpenDate = '" + ThreeDOpenDate + "', ShowTimes = " +TestCount1 + " WHERE AllNO = '" +  ThreeDThree[I] +"' AND StatFlag = " + ThreeDOpenFLag + " AND StatType = 2";
								TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
								TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
						
							}else{
								TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
								long TestCount1;
								TestCount1 = TestCount+1;
								// First draw of the group in this ten-day period: inserted with
								// ShowTimes 1.
								strCon = "INSERT INTO CP_ThreeDClassStat_S(AllNO,OpenDate,StatFlag,ShowTimes,StatType) VALUES( '" +  ThreeDThree[I] +"'" + ",'"+ ThreeDOpenDate+"'" +",'"+ ThreeDOpenFLag +"'"+ ",'"+ TestCount1 +"'"+  ",'2')";
								TestAdapter = new System.Data.OleDb.OleDbDataAdapter(strCon, UseConn );
								TestAdapter.Fill(TestDataset,"CP_ThreeDClassStat_S");
							}
							TestDataset.Tables["CP_ThreeDClassStat_S"].Clear();
							TestAdapter = null;
							TestDataset = null;						
						}
						// Emptied before the next group's draws are filled into the same table
						// name.
						CP_AllRecord.Tables["CP_ThreeD_B"].Clear();
					}
					// Moves on to the next stored group.
					I = I+1;
				}
				AllADAT = null;
				CP_AllRecord = null;
			}
			catch
			{
			}
		}
	}
}

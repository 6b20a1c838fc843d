/*
 * Builds and runs the SQL Server queries behind the broadcast-schedule and booking reports, and
 * returns each result as a DataSet. Most methods format filter values straight into a SQL string,
 * then run it through a fresh DBAccess instance; GetTongketQC is the one that passes SqlParameter
 * values instead. The helpers turn an empty string or an out-of-range date into a neutral
 * condition, so a query's WHERE clause stays valid when that filter is unused. GetLichphatngay
 * also shows the TVCTypesChoosenFrm form and reads its static selections before building its
 * query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccessServices;
using TVAMS.UTIL;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Stateless report queries: every method is static, builds its own SQL string and makes its
    /// own DBAccess instance, so calls do not depend on one another.
    /// </summary>
    class PrintReports
    {
        /// <summary>
        /// Returns the spots booked on the calendar day of date, with their block, tape and product
        /// details; kind -1 drops the AdType.Kind filter, and any other value keeps only that kind.
        /// </summary>
        public static DataSet GetLichphatngay(DateTime date, int kind)
        {
            // The form must be shown before Styles and NotApproved are read on the next lines,
            // because both are static values that come from that form.
            TVAMS.PresentationServices.Forms.OtherFrms.TVCTypesChoosenFrm.Display(TVAMS.PresentationServices.Forms.OtherFrms.TVCDisplay.DailySchedule);
            System.Collections.Generic.IList<string> styles = TVAMS.PresentationServices.Forms.OtherFrms.TVCTypesChoosenFrm.Styles;
            // Joins the chosen styles into one OR group; for example, styles "0" and "7" give
            // "(AdType.style = 0 OR AdType.style = 7)", which fills the {2} slot.
            string styleFilter = "(";
            for (int i = 0; i < styles.Count; i++)
            {
                styleFilter += string.Format("AdType.style = {0}", styles[i]);
                // Each style except the last is followed by " OR ", and the last one closes the
                // parenthesis.
                if (i + 1 < styles.Count) 
                    styleFilter += " OR " ;
                else 
                    styleFilter += ")";
            }
            // Stays empty unless the form's NotApproved flag is true; otherwise it appends a
            // condition on t.Status = 4 into the {3} slot.
            string notApprovedStr = "";
            if(TVAMS.PresentationServices.Forms.OtherFrms.TVCTypesChoosenFrm.NotApproved == true)
                notApprovedStr = " AND (t.Status = 4)";
            // Each per-style column multiplies t.Duration by a 0/1 CASE, so summing a column
            // totals only that style; a Style 4 tape of duration 30 gives Gat 30 and
            // TapeDurationExcludeGAT 0. DATEDIFF(d, …) = 0 matches any time on the same day.
            // Styles 1, 2 and 3 are always excluded. OrdSubBlock folds orders 0, 9 and 10 into 0.
            // BlockNames rows join only when the spot's BookDate falls inside their
            // StartDate–EndDate range.
            string sqlQuerry = String.Format(
@"SELECT  CONVERT(varchar(5), sb.StartTime, 14) + '-' + CONVERT(varchar(5), sb.EndTime, 14) AS [Time],
			sb.PrintedName as SubBlockName,
			sb.PrintedName as [BlockName],
			pd.Name as Product_name,sb.PrintedName,
            sb.Name AS [SubBlockCode],
			--, case when t.Name like N'GẠT%' then '0' else sp.Position end as [Position],
			t.Name AS TapeName, t.Code AS TapeCode, t.Duration AS TapeDuration, dp.Name as DayPeriodName,
            (CASE WHEN AdType.Style = 4 THEN 0 ELSE 1 END)*t.Duration AS TapeDurationExcludeGAT,
            (CASE WHEN AdType.Style = 0 THEN 1 ELSE 0 END)*t.Duration AS QuangCao,
            --(CASE WHEN AdType.Code LIKE N'%Trailer%' THEN 1 ELSE 0 END)*t.Duration AS Trailer,
            (CASE WHEN AdType.Style = 7 THEN 1 ELSE 0 END)*t.Duration AS Trailer,
            --(CASE WHEN AdType.Code LIKE N'%Gat%' THEN 1 ELSE 0 END)*t.Duration AS Gat,
            (CASE WHEN AdType.Style = 4 THEN 1 ELSE 0 END)*t.Duration AS Gat,
            --(CASE WHEN AdType.Code LIKE N'%TuGioiThieu%' THEN 1 ELSE 0 END)*t.Duration AS TuGioiThieu,
            (CASE WHEN AdType.Style = 5 THEN 1 ELSE 0 END)*t.Duration AS TuGioiThieu,
			--sp.Ord  AS ChannelName,
			--dp.StartTime,
			dbo.BookScheduler.Code as BookCode ,
			dp.StartTime As DayPeriodOrder, 
            --CASE WHEN AdType.Style = 4 THEN '0' else sp.Position end as [OrgPos],
            sp.Position as [OrgPos],
            dp.StartTime As DayPeriodOrder, 
            --CASE WHEN AdType.Style = 4 THEN '0' else '1' end as [OrgPos1],
            '1' as [OrgPos1],
			sp.Note as [Note],
			bn.Name as [BlockN],
			case when sb.[Order] = 10 or sb.[Order] = 0 or sb.[Order] = 9 then 0 else  sb.[Order] end as [OrdSubBlock],
            sp.Ord as [SpotOrd],
			sb.[Order] as BlockOrder,
			b.Code	as [BlockTime], sp.Position as SpotPosition, case when sp.Position <> 'A' then sp.Position else '0' end as SpotPosition1
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
            BlockNames bn on b.ID = bn.BlockID INNER JOIN 
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID and sp.BookDate between bn.StartDate and bn.EndDate INNER JOIN
			dbo.BookScheduler ON BookScheduler.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON BookScheduler.TapeID = t.ID INNER JOIN
            Product pd on t.ProductID = pd.ID INNER JOIN
			Chanel c ON BookScheduler.ChanelID = c.ID INNER JOIN
			dbo.AdType ON t.AddTypeID = dbo.AdType.ID 			
    WHERE DATEDIFF(d, sp.BookDate, {0}) = 0
        AND sp.Status IN ( 0, 1, 4 ) AND (AdType.Kind = {1} OR {1} = -1) AND AdType.Style not in (1, 2, 3) AND {2}{3}

   -- WHERE AdType.kind = 1 AND
	--	sp.BookDate = {4}
	--	AND sb.Status = 2
	--	and sp.IsStatus in (0,1,4)
	--	and (t.isPopup = 0 or t.isPopup is null)
	ORDER BY    sb.StartTime,sb.Name,  sp.Ord,[Time],  sb.[Order]
		", string.Format("'{0}'", DateTimeUtil.StandardizeDateTime(date)), kind, styleFilter, notApprovedStr, date.Day);
            // ExecuteQuery hands the rows back through its out parameter, which replaces the
            // DataSet created on the line after.
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            dbAccess.ExecuteQuery(sqlQuerry, out Result);
            return Result;
        }

        /// <summary>
        /// Lists spots with Status 2 on the given date in sub-blocks with Status 2; a date before
        /// 1900 removes the date filter.
        /// </summary>
        public static DataSet GetPhieuHuyLichPhatSong(DateTime date)
        {
            // Because of the WHERE filter, only isHuy can hold 'X'. The dsch subquery finds the
            // spot in the same slot on the same date whose Ord is one lower and whose status is 0,
            // 1 or 4; for a spot at Ord 3 whose Ord-2 neighbour carries tape code X, Note becomes
            // "Sau: X", and it is empty when there is no such neighbour. BlockNames is
            // left-joined, so spots with no matching name still appear, with null name and time
            // columns.
            String sqlQuerry = string.Format(@"SELECT  sb.PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,	
			bn.Name as TenChuongTrinh, 
            sp.BookDate as SP_BookDate,
			sb.[Order]  AS Cut,
			sb.Name  AS ViTri,
			sp.Position as VTUT,
			t.Duration AS TL,
			t.name as TenBang,
			t.Code AS MaBang,
			bs.Code as MaLich,
			bs.Note AS Ghichu,
            sp.Ord as [SpotOrd],
			case when sp.Status = 1 then 'X' else ' ' end as isbosung,
			case when sp.Status = 2 then 'X' else ' ' end as isHuy,
			case when sp.Status = 3 then 'X' else ' ' end as isDieuChinh,
            case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
        left join 
            (select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord
            from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID
            inner join Tape dtp on dbs.TapeID = dtp.ID
            where dsp.Status in (0, 1, 4)) /*0, 1, 4*/
            dsch on sp.SlotID = dsch.SlotID and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate
	WHERE sp.Status = 2 and {0} /* Spot huy */ AND sb.Status = 2 /* SubBlock có in l?ch */ --AND sp.Date = @Day 
	ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord",
            Paramenterized("sp.BookDate", " = ", date));
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            dbAccess.ExecuteQuery(sqlQuerry, out Result);
            return Result;
        }

        #region Helper

        /// <summary>
        /// Builds "field op value" for a text filter; a null or empty value returns "(1 = 1)"
        /// instead, which is always true and leaves the surrounding AND chain valid. For example,
        /// ("bs.Code", "=", "") gives "(1 = 1)".
        /// </summary>
        internal static string Paramenterized(string field, string op, string value)
        {
            if (string.IsNullOrEmpty(value))
                return "(1 = 1)";
            // The value first goes through ObjectModel.GetCodeFrom, and then DBVar.EscByVarType
            // formats it as DBVar.Type.DBString before it is placed after the operator.
            return string.Format("{0} {1} {2}", field, op, DBVar.EscByVarType(ViewObjects.ObjectModel.GetCodeFrom(value), DBVar.Type.DBString));
        }

        /// <summary>
        /// Date form of the helper: any value earlier than 1 January 1900, DateTime.MinValue
        /// included, turns the filter off with "(1 = 1)".
        /// </summary>
        internal static string Paramenterized(string field, string op, DateTime value)
        {
            if (value < new DateTime(1900, 1, 1))
                return "(1 = 1)";
            // The date is written through DateTimeUtil.StandardizeDateTime inside single quotes,
            // so the comparison uses the exact standardized value, time part included, unlike the
            // DATEDIFF day match used elsewhere.
            return string.Format("{0} {1} '{2}'", field, op,  DateTimeUtil.StandardizeDateTime(value));
        }

        /// <summary>
        /// Unlike the Paramenterized overloads, this returns a fragment that ends in " AND ", so it
        /// must be placed directly before another condition. Only DateTime.MinValue turns it off,
        /// and then it returns an empty string so nothing is inserted.
        /// </summary>
        public static string GetBetweenDateStd( DateTime date)
        {
            if (date == DateTime.MinValue)
                return "";
            return "DATEDIFF(d, sp.BookDate, " + string.Format("'{0}'", DateTimeUtil.StandardizeDateTime(date)) + ") = 0" + " AND ";
        }
        #endregion

  
        /// <summary>
        /// Returns booked spots filtered by date, kind and booking code, where DateTime.MinValue,
        /// kind -1 and an empty bookCode each remove their filter; rows also carry the BookDate and
        /// the dbo.myWeekDay value for it.
        /// </summary>
        public static DataSet GetLichphatngay2(DateTime date, int kind, string bookCode)
        {
            // {0} comes from GetBetweenDateStd and sits right before "sp.Status", so its trailing
            // " AND " joins the two conditions, and an empty value leaves the status test first.
            // Tapes whose names start with the literal GẠT get Position '0'. Because BlockNames is
            // left-joined, spots with no name row keep null Time and BlockName values.
            string sqlQuerry = String.Format(
@"SELECT  CONVERT(VARCHAR(5), bn.StartTime, 14) + '-'
        + CONVERT(VARCHAR(5), bn.EndTime, 14) AS [Time] ,
        sb.PrintedName AS SubBlockName ,
        bn.Name AS [BlockName] ,
        sb.PrintedName ,
        sb.Name AS [SubBlockCode],
        CASE WHEN t.Name LIKE N'GẠT%' THEN '0'
             ELSE sp.Position
        END AS [Position] ,
        t.Name AS TapeName ,
        t.Code AS TapeCode ,
        t.Duration AS TapeDuration ,
        dp.Name AS DayPeriodName ,
        sp.Ord AS SportOrd ,
        dp.StartTime ,
        sp.BookScheudlerID ,
        Bs.Code AS BookCode ,
        dp.StartTime AS DayPeriodOrder ,
        sp.Position AS [OrgPos] ,
        sp.Note AS [Note] ,
        bn.Name AS [BlockN] ,
        CASE WHEN sb.[Order] = 10
                  OR sb.[Order] = 0
                  OR sb.[Order] = 9 THEN 0
             ELSE sb.[Order]
        END AS [OrdSubBlock] ,
        sb.[Order] AS BlockOrder ,
        b.Code AS [BlockTime] ,
        sp.Position AS SpotPosition ,
        CASE WHEN sp.Position <> 'A' THEN sp.Position
             ELSE '0'
        END AS SpotPosition1,
        sp.BookDate as Date, 
        dbo.myWeekDay(sp.BookDate) as VNDay
       -- SELECT *
FROM    dbo.DaySession dp
        INNER JOIN dbo.Block b ON dp.ID = b.DaySessionID
        INNER JOIN BlockGroup bg ON b.BlockGroupID = bg.ID
        INNER JOIN SubBlock sb ON b.ID = sb.BlockID
        INNER JOIN Slot ON Slot.SubBlockID = sb.ID
        INNER JOIN Spot sp ON sp.SlotID = Slot.ID
        LEFT JOIN BlockNames bn on b.ID = bn.BlockID and sp.BookDate between bn.StartDate and bn.EndDate 
        INNER JOIN dbo.BookScheduler bs ON bs.ID = sp.BookScheudlerID
        INNER JOIN [Tape] t ON bs.TapeID = t.ID
        INNER JOIN AdType on t.AddTypeID = AdType.ID
        INNER JOIN Chanel c ON bs.ChanelID = c.ID
    WHERE {0}
    sp.Status IN ( 0, 1, 4 ) AND (AdType.Kind = {1} OR {1} = -1) AND {2}
--WHERE   sp.Date = @Day
--        AND book.ChannelID = @ChannelID
--        AND sb.Status = 2
--        AND sp.IsStatus IN ( 0, 1, 4 )
--        AND ( t.isPopup = 0
--              OR t.isPopup IS NULL
--            )
--        AND ( t.Code NOT LIKE '%DID%'
--              AND t.Code NOT LIKE '%GXT%'
--            )
ORDER BY dp.StartTime ,
        bn.StartTime ,
        bn.Name ,
        sb.[Order] , sp.Ord,
        sp.Position, sp.BookDate, dbo.myWeekDay(sp.BookDate)"
                        , GetBetweenDateStd(date), kind, Paramenterized("bs.Code", "=", bookCode));
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            dbAccess.ExecuteQuery(sqlQuerry, out Result);
            return Result;
        }
        /// <summary>
        /// Totals spots per tape between from and to, both inclusive through BETWEEN, counting only
        /// rows whose SP_Status is 0, 1 or 4.
        /// </summary>
        public static DataSet GetTongketQC(DateTime from, DateTime to)
        {
            // Duration is the tape duration times the number of spots, with a null duration
            // counted as 0; for example, duration 30 across 4 spots gives 120. PrioritySpot and
            // Spot30RatioCount are sums over the same group. No placeholders appear, so the Format
            // call leaves the text as written.
            String sqlQuerry= string.Format(@"SELECT  t.T_Code AS [TapeCode], 
			isnull(t.T_Duration,0)* Count(*) AS [Duration], 
			Count(*) AS [SpotCount], 
			SUM(b.SP_IsPriority) AS [PrioritySpot], 
			SUM(t.STD_Spot30Ratio) AS [Spot30RatioCount],
			t.T_Name AS [ProductName]
			--b.SpotPosition As [SpotPosition],
			--@FromDate As [Month]
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID 
	WHERE  b.SP_BookDate BETWEEN @FromDate AND @ToDate and b.SP_Status in (0,1,4)
	GROUP BY t.T_Name, t.T_Code, t.T_Duration	"
            );
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            // The two dates go in as SqlParameter values bound to @FromDate and @ToDate in the
            // query text, so these names must match.
            dbAccess.ExecuteQuery(sqlQuerry, out Result, new SqlParameter("@FromDate", from), new SqlParameter("@ToDate", to));
            return Result;
        }
        /// <summary>
        /// Returns every booking row from the views, with no date or customer filter, joined to
        /// block, tape, contract and channel and ordered by book date.
        /// </summary>
        public static DataSet GetLichPhatSongThang()
        {
            // NetAmount takes the contract discount percentage off the gross; for example, gross
            // 1000 with CS_Discount 20 gives 1000 × 80 / 100 = 800. SpotPosition shows 'A!' only
            // when the position is 'A' and SP_Policty is 64. SpotPosition1 is 0 for position 'A'
            // and 1 otherwise. The GROUP BY merges rows that are equal in all grouped columns.
            String sqlQuerry= string.Format(
@"SELECT  c.C_Code  ,
        c.Cus_Name ,
        ch.Name AS ChannelName , --ch.Name AS ChannelName, 
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID  --+ ProductName as 'ProductID'
        ,
        bk.BS_ID ,
        bk.BS_Code ,
        '[' + bl.SB_Name + ']' + bl.B_Name AS SubBlockName ,--bl.SubBlockName as SubBlockName, 
        bl.BN_BroadcastTime as BroadcastTime,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount AS GrossAmount ,
        bk.SP_GrossPriorityAmount ,
        CASE WHEN bk.SP_Position = 'A'
                  AND bk.SP_Policty = 64 THEN 'A!'
             ELSE bk.SP_Position
        END AS SpotPosition ,
        bk.SP_GrossAmount * ( 100 - c.CS_Discount ) / 100 AS NetAmount ,
        bk.SP_GrossPriorityAmount AS NetPriority ,
        bl.SB_ID ,
        c.CS_Discount ,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name AS UserName ,
        bk.BS_ValidFrom AS BookDate ,
        bk.SP_Policty ,
        t.P_Name ,
        bl.B_Name AS BlockName ,
        bl.SB_Name AS SubBlockName1 --bl.SubBlockName as SubBlockName1
        ,
        c.Cus_Code ,
        bl.SB_Order AS BlockOrd ,
        CASE WHEN bk.SP_Position <> 'A' THEN 1
             ELSE 0
        END AS SpotPosition1 ,
        bk.BS_Note
FROM    dbo.vwBooking bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID
        INNER JOIN dbo.vwTape t ON bk.BS_TapeID = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID -- LEFT JOIN
			--dbo.User_Group u ON bk.CreatorID = u.UserID
GROUP BY c.C_Code ,
        c.Cus_Name ,
        t.P_Name ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID ,
        bk.BS_ID , --bk.BookID
        bk.BS_Code , --bk.BookCode
        bl.SB_Name ,
        ch.Name ,
        bl.BN_BroadcastTime ,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount ,    --bk.GrossAmount
        bk.SP_GrossPriorityAmount ,  --bk.GrossPriority
        bk.SP_Position ,
        bk.SP_Amount * ( 100 - c.CS_Discount ) / 100 ,  --bk.GrossSpotValue
        --bk.GrossPriority ,								  --bk.GrossPriority								
        bl.SB_ID ,
        c.CS_Discount ,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name ,
        bk.BS_ValidFrom ,
        bk.SP_Policty ,
        t.T_Name ,
        bl.B_Name ,
        bk.BS_Code , --bk.CusCode
        c.Cus_Code ,
        bl.SB_Order ,
        bl.SB_PrintedName ,
        bk.BS_Note --bk.Description
ORDER BY bk.SP_BookDate
		--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND
		--	(@customerCode = '' or bk.CusCode like '%' + @customerCode + '%') AND
		--	( c.ContractID = @contractID or @contractID < 1) AND
		--	bk.IsStatus	in (0,1,4) and
		--	(@sectionID <= 0 OR bk.SectionID = @sectionID) AND
		--	((@printWhat <> 0 OR bk.BookID = @bookID) or @BookID < 1) AND
		--	(@printWhat <> 1 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate)) AND
		--	((@printWhat <> 2 OR t.ProductID = @productID) or @productID < 1) AND
		--	((@printWhat <> 3 OR t.TapeID = @tapeID) or @TapeID < 1) AND
		--	(@dateFilterOption <> 0x10 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )AND
		--	(@dateFilterOption <> 0x20 OR month(bk.BookDate) = month(@fromDate) and year(@fromDate) = year(bk.BookDate))
			");
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            dbAccess.ExecuteQuery(sqlQuerry, out Result);
            return Result;
        }
        /// <summary>
        /// Like GetLichPhatSongThang, but it adds a SpotCount per group and groups on bk.S_ID as
        /// well, so rows that differ only in that id are counted apart.
        /// </summary>
        public static DataSet GetLichPhatSongThang2()
        {
            // Rows are ordered by sub-block name first and then by book date, and no WHERE clause
            // limits the bookings read.
            String sqlQuerry= string.Format(
@"SELECT  
COUNT(*) AS [SpotCount] ,
c.C_Code ,
        c.Cus_Name ,
        ch.Name AS ChannelName ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.P_ID ,
        bk.BS_ID ,
        bk.BS_Code ,
        '[' + bl.SB_Name + ']' + bl.B_Name AS SubBlockName ,
        bl.BN_BroadcastTime as BroadcastTime,
        bk.SP_IsPriority ,
        bk.SP_GrossAmount AS GrossAmount ,
        bk.SP_GrossPriorityAmount ,
        bk.SP_Position ,
        bk.SP_GrossAmount * ( 100 - c.CS_Discount ) / 100 AS NetAmount ,
        bk.SP_GrossPriorityAmount AS NetPriority ,
        bl.SB_ID ,
        c.CS_Discount ,
        bk.SpotFree ,
        bk.PriorityFree ,
        bk.SP_BookDate ,
        --u.Name AS UserName ,
        bk.BS_ValidFrom AS BookDate ,
        bk.SP_Policty ,
        bl.P_Name ,
        bl.B_Name AS BlockName ,
        bl.SB_Name AS SubBlockName1 ,
        c.Cus_Code ,
        bl.SB_Order AS BlockOrd ,
        CASE WHEN bk.SP_Position <> 'A' THEN 1
             ELSE 0
        END AS SpotPosition1 ,
        bk.S_ID
        --COUNT(*) AS [SpotCount]
FROM    dbo.vwBooking bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID
        INNER JOIN dbo.vwTape t ON bk.BS_TapeID = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID
        --LEFT JOIN dbo.Users u ON bk.CreatorID = u.UserID
	Group by c.C_Code, c.Cus_Name,  bl.P_Name , t.T_Name, t.T_Code, t.T_Duration, t.T_ID, t.P_ID,
		    bk.BS_ID, bk.BS_Code, bl.SB_Name ,ch.Name,
			bl.BN_BroadcastTime, bk.SP_IsPriority, bk.SP_GrossAmount , bk.SP_GrossPriorityAmount, 
			bk.SP_Position, bk.SP_GrossAmount * (100 - c.CS_Discount)/100 ,
			bk.SP_GrossPriorityAmount , bl.SB_ID, c.CS_Discount, bk.SpotFree, bk.PriorityFree,
			bk.SP_BookDate, bk.BS_ValidFrom , bk.SP_Policty,bl.P_Name,bk.S_ID,
			bl.B_Name, c.Cus_Code ,c.Cus_Name,bl.SB_Order,bl.B_PrintedName
ORDER BY bl.SB_Name ,
        bk.SP_BookDate
	
	--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND					
	--		--( month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )		
	--		--AND 
	--		(@customerID = '' or bk.CusCode like '%' + @customerID + '%')
	--		and bk.Isstatus in (0,1,4)");
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            dbAccess.ExecuteQuery(sqlQuerry, out Result);
            return Result;
        }
        /// <summary>
        /// Lists spots with Status 1 on the given date in sub-blocks with Status 2; a date before
        /// 1900 removes the date filter.
        /// </summary>
        public static DataSet GetBoSungLichPhatSong(DateTime date)
        {
            // Uses the same neighbour lookup as GetPhieuHuyLichPhatSong: Note shows "Sau: " plus
            // the tape code of the active spot one Ord earlier in the same slot on the same date.
            // ViTri and SpotOrd both come from sp.Ord, and bs.ID is returned under its own column
            // name.
            String sqlQuerry = string.Format(@"SELECT  sb.PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS SP_BroadcastTime,
			bn.Name as BlockName, 
			sp.Ord  AS ViTri,
            sp.Position as SP_Position, 
			t.Duration AS T_Duration,
			t.name as T_Name,
			t.Code AS T_Code,
			bs.Note as GhiChu,
            sp.BookDate as Date
            ,sp.BookDate as SP_BookDate
            ,case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]
            , sb.Name as [CUT]
            , sp.Ord as [SpotOrd],
            bs.ID--,at.Name
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
        left join 
            (select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord
            from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID
            inner join Tape dtp on dbs.TapeID = dtp.ID
            where dsp.Status in (0, 1, 4)) 
            dsch on sp.SlotID = dsch.SlotID and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate
	WHERE sp.Status = 1 and {0} /* Spot huy */ AND sb.Status = 2 /* SubBlock có in l?ch */ --AND sp.Date = @Day 
	ORDER BY bn.StartTime, sb.[Order], sb.PrintedName,sp.Ord",
            Paramenterized("sp.BookDate", " = ", date));
            // Runs the finished string as is; the date is already embedded in it by
            // Paramenterized.
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet Result = new DataSet();
            dbAccess.ExecuteQuery(sqlQuerry, out Result);
            return Result;
        }
    }
}

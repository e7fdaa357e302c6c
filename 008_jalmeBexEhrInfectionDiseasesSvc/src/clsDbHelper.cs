/*
 * Runs all database work for the service through Npgsql. Each query, command or scalar call opens
 * its own connection, builds a command from a flat name, value, name, value array, runs it, and
 * disposes everything before returning. The ValueOf helpers turn null or DBNull cells into
 * MinValue, null or zero. The command builder in turn writes DateTime.MinValue back as NULL, so a
 * missing date survives a read and a later write. Date strings from clients are matched against a
 * fixed format list before a culture-dependent fallback. Addition sheets are whole value objects
 * stored as XML in inf_addition: they are upserted by kind, patient, record time to the second,
 * status and hospital, and read back by the same key.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Npgsql;

namespace jalmeBex.Ehr.InfectionDiseases.Svc
{
    /// <summary>
    /// 数据库访问公用方法：连接、带参数的查询与执行、日期换算、附卡 XML 存取。
    /// 参数以 名称, 值, 名称, 值 ... 成对传入；null 与 DateTime.MinValue 写为 NULL。
    /// </summary>
    internal static class clsDbHelper
    {
        /// <summary>
        /// Read from the ConnectionString key of AppSettings each time a connection is made; this
        /// class keeps no copy of its own.
        /// </summary>
        internal static string m_strConnectionString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }

        private static NpgsqlCommand m_cmdCreate(NpgsqlConnection p_objConn, string p_strSql, object[] p_objParams)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(p_strSql, p_objConn);
            // Walks the array in pairs, with the name at i and the value at i + 1. The i + 1 <
            // Length test drops a trailing name that has no value: with five items only pairs
            // (0,1) and (2,3) are added. An empty array adds no parameters. A name that is not a
            // string throws InvalidCastException at the cast below.
            for (int i = 0; i + 1 < p_objParams.Length; i += 2)
            {
                object objValue = p_objParams[i + 1];
                // DateTime.MinValue marks "no date" here; m_dtmToDate and m_dtmValueOf both
                // produce it. It is turned into null so that it reaches the database as NULL
                // instead of as a year-one timestamp.
                if (objValue is DateTime && (DateTime)objValue == DateTime.MinValue) objValue = null;
                // Npgsql infers the parameter type from the CLR value, and null is replaced with
                // DBNull.Value so the parameter is sent as SQL NULL.
                cmd.Parameters.AddWithValue((string)p_objParams[i], objValue ?? DBNull.Value);
            }
            return cmd;
        }

        internal static DataTable m_dtQuery(string p_strSql, params object[] p_objParams)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = m_cmdCreate(conn, p_strSql, p_objParams))
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    // Fill loads every row into memory before the connection is disposed, so
                    // callers receive a table that no longer needs the connection.
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        internal static int m_intExec(string p_strSql, params object[] p_objParams)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = m_cmdCreate(conn, p_strSql, p_objParams))
                    return cmd.ExecuteNonQuery();
            }
        }

        internal static object m_objScalar(string p_strSql, params object[] p_objParams)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = m_cmdCreate(conn, p_strSql, p_objParams))
                {
                    object obj = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when there is no row and DBNull when the first
                    // column is NULL. Both reach callers as null, so m_objGetSheet and others need
                    // only one null test before casting.
                    return obj == DBNull.Value ? null : obj;
                }
            }
        }

        /// <summary>
        /// Tried in order by TryParseExact with the invariant culture. The last two accept unpadded
        /// month, day and hour, and a 12-hour clock with an AM/PM marker.
        /// </summary>
        private static readonly string[] m_strDateFormats = {
            "yyyy年MM月dd日 HH时mm分ss秒", "yyyy年MM月dd日", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy/M/d H:mm:ss", "M/d/yyyy h:mm:ss tt" };

        /// <summary>客户端传来的日期串（中文、ISO 或本机区域格式）换成 DateTime；空串为 MinValue</summary>
        internal static DateTime m_dtmToDate(string p_strDate)
        {
            // Null or empty returns MinValue, which m_cmdCreate later writes as NULL. A string of
            // only spaces passes this test, fails every exact format once trimmed, and then makes
            // Convert.ToDateTime throw FormatException.
            if (string.IsNullOrEmpty(p_strDate)) return DateTime.MinValue;
            DateTime dtm;
            if (DateTime.TryParseExact(p_strDate.Trim(), m_strDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtm))
                return dtm;
            // Anything outside the list is parsed with the current thread culture; text that
            // culture cannot read throws FormatException.
            return Convert.ToDateTime(p_strDate);
        }

        /// <summary>
        /// These ValueOf helpers map null and DBNull to MinValue, null, 0 and 0. Any other value
        /// goes through Convert, so for example a non-numeric string in an integer column throws.
        /// </summary>
        internal static DateTime m_dtmValueOf(object p_objValue)
        {
            return p_objValue == null || p_objValue == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(p_objValue);
        }

        internal static string m_strValueOf(object p_objValue)
        {
            return p_objValue == null || p_objValue == DBNull.Value ? null : p_objValue.ToString();
        }

        internal static int m_intValueOf(object p_objValue)
        {
            return p_objValue == null || p_objValue == DBNull.Value ? 0 : Convert.ToInt32(p_objValue);
        }

        internal static long m_lngValueOf(object p_objValue)
        {
            return p_objValue == null || p_objValue == DBNull.Value ? 0 : Convert.ToInt64(p_objValue);
        }

        #region 附卡：整张 VO 以 XML 存于 inf_addition，键 (sheetkind, patientid, recorddate, status, hospital)

        /// <summary>配置中的窗体命名空间 → 附卡种类</summary>
        internal static readonly Dictionary<string, string> m_dicSheetKindOfForm = new Dictionary<string, string>
        {
            { "jalmeBex.Ehr.InfectionDiseases.Gui.frmSTDRecord", "STD" },
            { "jalmeBex.Ehr.InfectionDiseases.Gui.frmLockjaw", "LOCKJAW" },
            { "jalmeBex.Ehr.InfectionDiseases.Gui.frmDoubtMeaslesResearch", "MEASLES" },
            { "jalmeBex.Ehr.InfectionDiseases.Gui.frmVirusHepatitisRecord", "HEPATITIS" },
            { "jalmeBex.Ehr.InfectionDiseases.Gui.frmVirusHeptitisResearch", "HEPATITISRESEARCH" },
        };

        /// <summary>
        /// 附卡 VO 的键字段按名称(不分大小写)取：病人 m_strPatientID_chr，记录日期 m_strRecordDate_dat
        /// (string 或 DateTime)，状态 m_intStatus_int。
        /// </summary>
        private static object m_objField(object p_objVO, string p_strName)
        {
            // Searches public instance fields ignoring case, so a differently cased field name
            // still matches; properties are not searched. A missing field throws here, so no sheet
            // is saved with part of its key absent.
            FieldInfo fi = p_objVO.GetType().GetField(p_strName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (fi == null) throw new InvalidOperationException(p_objVO.GetType().Name + " has no field " + p_strName);
            return fi.GetValue(p_objVO);
        }

        internal static long m_lngSaveSheet(string p_strKind, object p_objVO, string p_strHospitalId)
        {
            // Cast directly to string, so a VO whose patient field has another type throws
            // InvalidCastException.
            string strPatientId = (string)m_objField(p_objVO, "m_strPatientID_chr");
            object objDate = m_objField(p_objVO, "m_strRecordDate_dat");
            // The record date may be held as a DateTime or as a client string; strings go through
            // m_dtmToDate, so an empty one becomes MinValue and is stored as NULL.
            DateTime dtmRecord = objDate is DateTime ? (DateTime)objDate : m_dtmToDate((string)objDate);
            int intStatus = Convert.ToInt32(m_objField(p_objVO, "m_intStatus_int"));
            StringWriter sw = new StringWriter();
            // Serializes with the runtime type of the VO, so m_objGetSheet must be called with
            // that same type as T to read it back.
            new XmlSerializer(p_objVO.GetType()).Serialize(sw, p_objVO);
            // Upsert: a row with the same five-part key keeps its seqid_int and has only
            // content_xml replaced. RETURNING yields the seqid for both the insert and the update.
            // date_trunc drops fractional seconds, so a later lookup with the same DateTime
            // matches.
            return Convert.ToInt64(m_objScalar(
                @"INSERT INTO inf_addition (sheetkind_vchr, patientid_chr, recorddate_dat, status_int, hospitalid_chr, content_xml)
                  VALUES (@k, @p, date_trunc('second', @d::timestamp), @s, @h, @x)
                  ON CONFLICT (sheetkind_vchr, patientid_chr, recorddate_dat, status_int, hospitalid_chr)
                  DO UPDATE SET content_xml = EXCLUDED.content_xml RETURNING seqid_int",
                "k", p_strKind, "p", strPatientId, "d", dtmRecord, "s", intStatus, "h", p_strHospitalId, "x", sw.ToString()));
        }

        /// <summary>取附卡；同一病人与日期下优先取状态相同者（打印时状态位传的是打印方式）</summary>
        internal static T m_objGetSheet<T>(string p_strKind, string p_strPatientId, DateTime p_dtmRecord, int p_intStatus, string p_strHospitalId) where T : class
        {
            // Matches kind, patient, hospital and record time truncated to the second, as saved,
            // but not status. Rows whose status equals @s sort first, because true sorts before
            // false under DESC; otherwise the highest status wins. For example, with stored
            // statuses 0 and 2 and @s = 1, the status 2 sheet is returned.
            string strXml = (string)m_objScalar(
                @"SELECT content_xml FROM inf_addition
                  WHERE sheetkind_vchr = @k AND patientid_chr = @p AND recorddate_dat = date_trunc('second', @d::timestamp) AND hospitalid_chr = @h
                  ORDER BY (status_int = @s) DESC, status_int DESC LIMIT 1",
                "k", p_strKind, "p", p_strPatientId, "d", p_dtmRecord, "s", p_intStatus, "h", p_strHospitalId);
            // No row, or NULL content, returns null to the caller.
            if (strXml == null) return null;
            // T must match the shape that was serialized; otherwise XmlSerializer throws
            // InvalidOperationException.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(strXml));
        }

        #endregion
    }
}

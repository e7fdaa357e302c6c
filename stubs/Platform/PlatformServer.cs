// Stand-in for the regional reporting platform (infectious-disease cards and symptom reports):
// a small HTTP server on 127.0.0.1 serving the two addresses that 006's InfetionParameters.Url and
// DiseinfoParameters.Url name. It checks what it receives and answers as the platform would.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using JunLib.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public class PlatformServer
    {
        public const string CardPath = "/api/exchange/infection/uploadInfection";
        public const string SymptomPath = "/postReport/saveSymptom";

        // The one hospital registered at this platform.
        private readonly string m_strReportRegion, m_strReportDept, m_strSecretKey, m_strAppId;
        private readonly string m_strOutFile;
        private readonly HttpListener m_objListener = new HttpListener();
        private Thread m_thrLoop;
        private int m_intLastId;
        private readonly object m_objLock = new object();

        public PlatformServer(int port, string reportRegion, string reportDept, string secretKey, string appId, string outFile)
        {
            m_strReportRegion = reportRegion;
            m_strReportDept = reportDept;
            m_strSecretKey = secretKey;
            m_strAppId = appId;
            m_strOutFile = outFile;
            m_objListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            m_objListener.Start();
            m_thrLoop = new Thread(m_mthLoop) { IsBackground = true };
            m_thrLoop.Start();
        }

        public void Stop()
        {
            m_objListener.Close();
        }

        private void m_mthLoop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = m_objListener.GetContext(); }
                catch { return; }
                try { m_mthServe(ctx); }
                catch (Exception ex) { m_mthAnswer(ctx, 500, new JObject { ["success"] = false, ["msg"] = ex.Message, ["message"] = ex.Message }); }
            }
        }

        private void m_mthServe(HttpListenerContext ctx)
        {
            string body;
            using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod != "POST")
                m_mthAnswer(ctx, 405, new JObject { ["success"] = false, ["msg"] = "只接受POST", ["message"] = "只接受POST" });
            else if (path == CardPath)
                m_mthCard(ctx, body);
            else if (path == SymptomPath)
                m_mthSymptom(ctx, body);
            else
                m_mthAnswer(ctx, 404, new JObject { ["success"] = false, ["msg"] = "地址不存在：" + path, ["message"] = "地址不存在：" + path });
        }

        /// <summary>传染病报告卡：headers reportRegion/reportDept/secretKey, body {"data": SM4(card JSON)}.</summary>
        private void m_mthCard(HttpListenerContext ctx, string body)
        {
            string region = ctx.Request.Headers["reportRegion"];
            string dept = ctx.Request.Headers["reportDept"];
            string key = ctx.Request.Headers["secretKey"];
            if (dept != m_strReportDept)
            {
                m_mthCardFail(ctx, 401, "报告单位未注册：" + dept);
                return;
            }
            if (region != m_strReportRegion)
            {
                m_mthCardFail(ctx, 401, "报告地区与报告单位不符：" + region);
                return;
            }
            if (key != m_strSecretKey)
            {
                m_mthCardFail(ctx, 401, "密钥错误");
                return;
            }
            JObject card;
            try
            {
                string cipher = (string)JObject.Parse(body)["data"];
                card = JObject.Parse(Sm4Util.Sm4Decrypt(cipher, m_strSecretKey));
            }
            catch (Exception)
            {
                m_mthCardFail(ctx, 400, "报文无法解密");
                return;
            }
            string missing = m_strMissing(card, "name", "sexCode", "diagnosisCode", "diagnosisDate", "reportRegion");
            if (missing != null)
            {
                m_mthCardFail(ctx, 400, "缺少必填项：" + missing);
                return;
            }
            if ((string)card["reportRegion"] != region)
            {
                m_mthCardFail(ctx, 400, "报告卡的报告地区与请求头不符：" + card["reportRegion"]);
                return;
            }
            DateTime dtm;
            if (!DateTime.TryParse((string)card["diagnosisDate"], out dtm))
            {
                m_mthCardFail(ctx, 400, "诊断日期格式错误：" + card["diagnosisDate"]);
                return;
            }
            int id = m_intAccept("card", card);
            m_mthAnswer(ctx, 200, new JObject { ["success"] = true, ["code"] = "200", ["msg"] = "上报成功", ["data"] = id.ToString() });
        }

        /// <summary>症状监测：body is the DiseinfoUpload_Vo JSON.</summary>
        private void m_mthSymptom(HttpListenerContext ctx, string body)
        {
            JObject report;
            try { report = JObject.Parse(body); }
            catch (Exception)
            {
                m_mthAnswer(ctx, 400, new JObject { ["success"] = false, ["message"] = "报文不是JSON" });
                return;
            }
            if ((string)report["appId"] != m_strAppId)
            {
                m_mthAnswer(ctx, 401, new JObject { ["success"] = false, ["message"] = "appId错误：" + report["appId"] });
                return;
            }
            string missing = m_strMissing(report, "orgCode", "patientName", "sexCode", "symptomCode", "visitDate");
            if (missing != null)
            {
                m_mthAnswer(ctx, 400, new JObject { ["success"] = false, ["message"] = "缺少必填项：" + missing });
                return;
            }
            int id = m_intAccept("symptom", report);
            m_mthAnswer(ctx, 200, new JObject { ["success"] = true, ["message"] = "上报成功", ["data"] = id.ToString() });
        }

        private static string m_strMissing(JObject obj, params string[] names)
        {
            foreach (string name in names)
                if (string.IsNullOrWhiteSpace((string)obj[name]))
                    return name;
            return null;
        }

        private int m_intAccept(string kind, JObject report)
        {
            lock (m_objLock)
            {
                int id = ++m_intLastId;
                if (!string.IsNullOrEmpty(m_strOutFile))
                    File.AppendAllText(m_strOutFile, kind + "\t" + id + "\t" + report.ToString(Formatting.None) + Environment.NewLine, new UTF8Encoding(false));
                Console.WriteLine(kind + " " + id + " accepted");
                return id;
            }
        }

        private static void m_mthCardFail(HttpListenerContext ctx, int status, string msg)
        {
            m_mthAnswer(ctx, status, new JObject { ["success"] = false, ["code"] = status.ToString(), ["msg"] = msg });
        }

        private static void m_mthAnswer(HttpListenerContext ctx, int status, JObject answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}

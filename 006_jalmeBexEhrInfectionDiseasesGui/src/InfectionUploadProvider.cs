/*
 * Sends infection reports to InfetionParameters.Url, encrypting the JSON body with Sm4Util under
 * InfetionParameters.secretKey. The constructor builds one HttpItem carrying the region,
 * department and key headers, and both Execute overloads reuse it, replacing only Postdata. Each
 * call encrypts the JSON, wraps the ciphertext in an a<string>, serializes that as the body and
 * turns the reply into an InfectionUploadResponse. Failures come back as success = false rather
 * than as exceptions. Every call logs the encrypted body and the raw reply.
 */
using JunLib.Helper;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class InfectionUploadProvider
    {
        HttpHelper httpClient;
        /// <summary>
        /// Shared by all calls on this instance. Each Execute overwrites Postdata, and the finally
        /// blocks log whatever Postdata holds at that moment.
        /// </summary>
        HttpItem item;

        public InfectionUploadProvider()
        {
            httpClient = new HttpHelper();
            item = new HttpItem
            {
                Method = "POST",
                URL = InfetionParameters.Url,
                ContentType = "application/json"
            };
            // The URL and headers are read from InfetionParameters only once, here. Changing those
            // statics later does not affect a provider that already exists.
            item.Header = new System.Net.WebHeaderCollection();
            item.Header.Add("reportRegion", InfetionParameters.reportRegion);
            item.Header.Add("reportDept", InfetionParameters.reportDept);
            item.Header.Add("secretKey", InfetionParameters.secretKey);
        }

        /// <summary>
        /// Serializes the value object itself. Unlike the string overload, it catches a reply that
        /// fails to parse locally and reports the raw reply as msg.
        /// </summary>
        public InfectionUploadResponse Execute(InfectionUpload_Vo infectionVo)
        {
            string sourceData = string.Empty;
            string responseData = string.Empty;
            try
            {
                InfectionUploadResponse infectionUploadResponse = null;
                sourceData = Newtonsoft.Json.JsonConvert.SerializeObject(infectionVo);
                var sec = new a<string>(Sm4Util.Sm4Encrypt(sourceData, InfetionParameters.secretKey));
                item.Postdata = JsonConvert.SerializeObject(sec);
                // The encrypted body is logged before sending and again in the finally block.
                new jalmeBex.Pub.Utility.clsLogText().LogError($"加密：{Environment.NewLine}{item.Postdata}");
                responseData = httpClient.GetHtml(item).Html;
                try
                {
                    // A null parse, such as an empty reply gives, becomes a failure that carries
                    // the raw reply.
                    InfectionUploadResponse parsedResponse = JsonConvert.DeserializeObject<InfectionUploadResponse>(responseData);
                    if (parsedResponse == null)
                    {
                        infectionUploadResponse = new InfectionUploadResponse();
                        infectionUploadResponse.success = false;
                        infectionUploadResponse.msg = responseData;
                    }
                    else
                    {
                        infectionUploadResponse = parsedResponse;
                    }
                }
                catch
                {
                    infectionUploadResponse = new InfectionUploadResponse();
                    infectionUploadResponse.success = false;
                    infectionUploadResponse.msg = responseData;
                }

                return infectionUploadResponse;
            }
            catch (Exception ex)
            {
                // 记录log
                new jalmeBex.Pub.Utility.clsLogText().LogError($"传染病上报({InfetionParameters.Url})：{Environment.NewLine}{ex.Message}{Environment.NewLine}{ex.StackTrace}");
                // Errors in serializing, encrypting or sending land here, with the exception
                // message as msg.
                return new InfectionUploadResponse { success = false, msg = ex.Message };
            }
            finally
            {
                // 记录log
                new jalmeBex.Pub.Utility.clsLogText().LogError($"传染病上报({InfetionParameters.Url})：{Environment.NewLine}入参：{Environment.NewLine}{item.Postdata}{Environment.NewLine}返回：{Environment.NewLine}{responseData}");
            }
        }


        /// <summary>
        /// Takes JSON that is already serialized and encrypts it as given. A reply that fails to
        /// parse is not caught locally, so it reaches the outer catch and msg holds the exception
        /// message rather than the raw reply. The finally block still logs the raw reply.
        /// </summary>
        public InfectionUploadResponse Execute(string json)
        {
            string responseData = string.Empty;
            try
            {
                InfectionUploadResponse infectionUploadResponse = null;
                var sec = new a<string>(Sm4Util.Sm4Encrypt(json, InfetionParameters.secretKey));
                item.Postdata = JsonConvert.SerializeObject(sec);
                new jalmeBex.Pub.Utility.clsLogText().LogError($"加密：{Environment.NewLine}{item.Postdata}");
                responseData = httpClient.GetHtml(item).Html;
                InfectionUploadResponse parsedResponse = JsonConvert.DeserializeObject<InfectionUploadResponse>(responseData);
                if (parsedResponse == null)
                {
                    infectionUploadResponse = new InfectionUploadResponse();
                    infectionUploadResponse.success = false;
                    infectionUploadResponse.msg = responseData;
                }
                else
                {
                    infectionUploadResponse = parsedResponse;
                }
                return infectionUploadResponse;
            }
            catch (Exception ex)
            {
                // 记录log
                new jalmeBex.Pub.Utility.clsLogText().LogError($"传染病上报({InfetionParameters.Url})：{Environment.NewLine}{ex.Message}{Environment.NewLine}{ex.StackTrace}");
                return new InfectionUploadResponse { success = false, msg = ex.Message };
            }
            finally
            {
                // 记录log
                new jalmeBex.Pub.Utility.clsLogText().LogError($"传染病上报({InfetionParameters.Url})：{Environment.NewLine}入参：{Environment.NewLine}{item.Postdata}{Environment.NewLine}返回：{Environment.NewLine}{responseData}");
            }
        }
    }
}

/*
 * Posts a symptom report as JSON and turns the reply into a DiseinfoUploadResponse. Execute builds
 * a fresh request item from DiseinfoParameters.Url on every call and sends the serialized value
 * object. A null reply, an unparseable reply or a thrown exception becomes success = false, with
 * the raw text or the exception message in message. Each call logs the posted body and the raw
 * reply, whatever the outcome.
 */
using JunLib.Helper;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Windows.Forms;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
    public class DiseinfoUploadProvider
    {
        HttpHelper httpClient;
        /// <summary>
        /// Kept as a field so the finally block can log the posted body. It is replaced on every
        /// call.
        /// </summary>
        HttpItem item;
        public DiseinfoUploadProvider()
        {
            httpClient = new HttpHelper();
        }

        public DiseinfoUploadResponse Execute(DiseinfoUpload_Vo diseinfoVo)
        {
            string sourceData = string.Empty;
            try
            {
                DiseinfoUploadResponse diseinfoUploadResponse = null;
                item = new HttpItem
                {
                    PostEncoding = Encoding.UTF8,
                    Method = "POST",
                    URL = DiseinfoParameters.Url,
                    Encoding = null,
                    ContentType = "application/json"
                };
                item.Postdata = JsonConvert.SerializeObject(diseinfoVo);
                // If this throws, sourceData stays empty, so the finally log then shows an empty
                // reply.
                sourceData = httpClient.GetHtml(item).Html;
                try
                {
                    DiseinfoUploadResponse parsedResponse = JsonConvert.DeserializeObject<DiseinfoUploadResponse>(sourceData);
                    // A null result, such as the one an empty reply body gives, becomes a failure
                    // that carries the raw text.
                    if (parsedResponse == null)
                    {
                        diseinfoUploadResponse = new DiseinfoUploadResponse();
                        diseinfoUploadResponse.success = false;
                        diseinfoUploadResponse.message = sourceData;
                    }
                    else
                    {
                        diseinfoUploadResponse = parsedResponse;
                    }
                }
                catch
                {
                    // The reply was not valid JSON for the response type, so the raw text is
                    // returned as the message instead.
                    diseinfoUploadResponse = new DiseinfoUploadResponse();
                    diseinfoUploadResponse.success = false;
                    diseinfoUploadResponse.message = sourceData;
                }
                return diseinfoUploadResponse;
            }
            catch (Exception ex)
            {
                // 记录log
                new jalmeBex.Pub.Utility.clsLogText().LogError($"症状上报({DiseinfoParameters.Url})：{Environment.NewLine}{ex.Message}{Environment.NewLine}{ex.StackTrace}");
                // Serializing or sending failed, so the exception message becomes the failure
                // message.
                return new DiseinfoUploadResponse { success = false, message = ex.Message};
            }
            finally
            {
                // 记录log
                new jalmeBex.Pub.Utility.clsLogText().LogError($"症状上报({DiseinfoParameters.Url})：{Environment.NewLine}入参：{Environment.NewLine}{item.Postdata}{Environment.NewLine}返回：{Environment.NewLine}{sourceData}");
            }
        }
    }
}

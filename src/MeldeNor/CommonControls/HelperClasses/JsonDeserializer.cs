using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace MeldeNor.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient client = new WebClient())
            {
                // Download errors are not caught here; only a parse failure returns default.
                byte[] data = client.DownloadData(url);
                // The body is always decoded as UTF-8, whatever charset the server reports.
                string contents = Encoding.UTF8.GetString(data);

                try
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(contents);
                }
                catch (Exception)
                {
                    return default;
                }
            }
        }

        public static List<T> DeserializeJsonFromPathList(string path)
        {
            // File and parse errors reach the caller, unlike in DeserializeJson.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                // Any parse failure yields default: null for reference types, zero values
                // otherwise.
                return default;
            }
        }
        public static string Serialize(object json)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(json);
            }
            catch
            {
                // Null here means serialization threw.
                return null;
            }
        }


    }

}

/*
 * Downloads web pages and pulls link addresses out of their HTML. get_url_coenten returns a page
 * as text. get_url_array and Get_Link_Arry both scan that text, keep links containing url_key and
 * prefix each with url_head. The first uses a regex over href attributes; the second splits on
 * closing anchor tags.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

using System.Net;

namespace Torlavan
{
    public class AutoWeb
    {
        public static ArrayList get_url_array(string content,string url_key,string url_head)
        {
            ArrayList arry = new ArrayList();
            
            string ex = "href=[\\\"\\'](http:\\/\\/|\\.\\/|\\/)?\\w+(\\.\\w+)*(\\/\\w+(\\.\\w+)?)*(\\/|\\?\\w*=\\w*(&\\w*=\\w*)*)?[\\\"\\']";
            Regex reg = new Regex(ex);
            MatchCollection ss = reg.Matches(content);
            foreach (Match mm in ss)
            {
                arry.Add(mm.Value);
            }

            ArrayList arry1 = new ArrayList();
            for (int i = 0; i < arry.Count; i++)
            {
                string sss;
                // An empty key keeps every match; otherwise the key is tested against the whole
                // match, href= included.
                if (url_key.Equals(""))
                {
                     sss = arry[i].ToString();
                    sss = sss.Replace("href=", "");
                    sss = sss.Replace("\"", "");
                    sss = url_head + sss;
                    arry1.Add(sss);
                     
                }
                else
                {
                    sss = arry[i].ToString();
                    if (sss.Contains(url_key))
                    {
                        sss = sss.Replace("href=", "");
                        sss = sss.Replace("\"", "");
                        sss = url_head + sss;
                        arry1.Add(sss);
                    }
                }
            }
            return arry1;
        }

        public static ArrayList Get_Link_Arry(string content, string url_key, string url_head)
        {
            ArrayList arry = new ArrayList();

            // Each piece ends where an anchor closed, so it holds at most one link to read. Pieces
            // without href= are skipped, and an empty url_key keeps all the rest.
            string[] s = content.Split(new string[] { "</a>" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < s.Length; i++)
            {
                string str = s[i];
                if (!str.Contains("href="))
                {
                    continue;
                }
                // Reads only the double-quoted value after the first href=" in the piece.
                str = Ini.Get_MidString(str, "href=\"", "\"");
                if (str.Contains(url_key))
                {
                    str = url_head + str;
                    arry.Add(str);
                }
            }
            return arry;
        }
        

        public static string get_url_coenten(string url)
        {
            string contenthtml;
            try
            {
                // Building the Uri throws on a malformed address. The catch turns that into an
                // empty result, as it does for any network failure or the 60-second timeout.
                Uri ur = new Uri(url);
                WebRequest webre = WebRequest.Create(url);
                webre.Timeout = 60000;
                using (WebResponse wr = webre.GetResponse())
                using (Stream strem = wr.GetResponseStream())
                {
                    // The response body is decoded as GB2312 whatever the server declares.
                    Encoding ec = Encoding.GetEncoding("GB2312");
                    using (StreamReader ss = new StreamReader(strem, ec))
                    {
                        contenthtml = ss.ReadToEnd();
                    }
                }
            }
            catch
            {
                contenthtml="";
            }
            return contenthtml;
        }
      
        
    }
}

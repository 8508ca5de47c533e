// スタブ: Excite の翻訳ページ（http://www.excite.co.jp/world/english/）の代わりの HTTP サーバー。
// 引数のポート（既定 8765）で待ち、http_proxy としてこちらに向けられた要求に答える。
// GET はフォーム（wb_lp・before・t-submit・after）のページを、POST は before を wb_lp の方向に訳して
// after に入れたページを返す。訳は隣の words.txt（英語<TAB>日本語）による単語ごとの置き換え。
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;


namespace ExcitePage {
    static class Program
    {
        private const string PAGE = "<html><head><meta charset=\"utf-8\"><title>翻訳</title></head><body>\n"
            + "<form method=\"post\" action=\"{0}\">\n"
            + "<select name=\"wb_lp\"><option value=\"ENJA\">英語→日本語</option><option value=\"JAEN\">日本語→英語</option></select>\n"
            + "<textarea name=\"before\">{1}</textarea>\n"
            + "<input type=\"submit\" id=\"t-submit\" value=\"翻訳\">\n"
            + "<textarea name=\"after\">{2}</textarea>\n"
            + "</form></body></html>\n";

        private static Dictionary<string, string> m_dicToJapanese = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, string> m_dicToEnglish = new Dictionary<string, string>();
        private static int m_intMaxLength;

        static void Main(string[] args)
        {
            // 単語表を読む
            foreach (string strLine in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "words.txt"), Encoding.UTF8))
            {
                string[] strWords = strLine.Split('\t');
                m_dicToJapanese[strWords[0]] = strWords[1];
                if (!m_dicToEnglish.ContainsKey(strWords[1]))
                {
                    m_dicToEnglish[strWords[1]] = strWords[0];
                }
                m_intMaxLength = Math.Max(m_intMaxLength, strWords[1].Length);
            }

            HttpListener lsnListener = new HttpListener();
            lsnListener.Prefixes.Add("http://*:" + (args.Length > 0 ? args[0] : "8765") + "/");
            lsnListener.Start();
            while (true)
            {
                mfnc_Answer(lsnListener.GetContext());
            }
        }

        // 要求に答える
        private static void mfnc_Answer(HttpListenerContext ctxContext)
        {
            string strBefore = "";
            string strAfter = "";
            if (ctxContext.Request.HttpMethod == "POST")
            {
                string strDirection = "";
                foreach (string strPair in new StreamReader(ctxContext.Request.InputStream, Encoding.UTF8).ReadToEnd().Split('&'))
                {
                    string[] strField = strPair.Split('=');
                    string strValue = WebUtility.UrlDecode(strField[strField.Length - 1]);
                    if (strField[0] == "before")
                    {
                        strBefore = strValue;
                    }
                    else if (strField[0] == "wb_lp")
                    {
                        strDirection = strValue;
                    }
                }
                strAfter = strDirection == "JAEN" ? mfnc_strToEnglish(strBefore) : mfnc_strToJapanese(strBefore);
            }

            byte[] bytPage = Encoding.UTF8.GetBytes(string.Format(PAGE, WebUtility.HtmlEncode(ctxContext.Request.Url.AbsolutePath),
                WebUtility.HtmlEncode(strBefore), WebUtility.HtmlEncode(strAfter)));
            ctxContext.Response.ContentType = "text/html; charset=utf-8";
            ctxContext.Response.OutputStream.Write(bytPage, 0, bytPage.Length);
            ctxContext.Response.Close();
        }

        // 英語 → 日本語: 単語ごとに置き換え、知らない単語はそのまま
        private static string mfnc_strToJapanese(string strText)
        {
            return Regex.Replace(strText, "[A-Za-z']+", mtcWord => m_dicToJapanese.TryGetValue(mtcWord.Value, out string strWord) ? strWord : mtcWord.Value);
        }

        // 日本語 → 英語: 各位置で最も長い見出しを探し、知らない文字はそのまま、語の間は空白
        private static string mfnc_strToEnglish(string strText)
        {
            List<string> lstWords = new List<string>();
            string strUnknown = "";
            int intIndex = 0;
            while (intIndex < strText.Length)
            {
                int intLength = Math.Min(m_intMaxLength, strText.Length - intIndex);
                string strWord = null;
                while (intLength > 0 && !m_dicToEnglish.TryGetValue(strText.Substring(intIndex, intLength), out strWord))
                {
                    intLength--;
                }
                if (intLength == 0)
                {
                    strUnknown += strText[intIndex++];
                    continue;
                }
                lstWords.Add(strUnknown.Trim());
                lstWords.Add(strWord);
                strUnknown = "";
                intIndex += intLength;
            }
            lstWords.Add(strUnknown.Trim());
            lstWords.RemoveAll(string.IsNullOrEmpty);
            return string.Join(" ", lstWords);
        }
    }
}

// スタブ: Mono の WebBrowser コントロールが使うブラウザエンジン（MONO_BROWSER_ENGINE=webkit で読まれる mono-webkit）の代わり。
// Debian にはエンジンが無いため、ページを .NET の WebClient で取得して（http_proxy が効く）
// LoadStarted・LoadCommited・LoadFinished を起こし、Document で返す。描画はしない。
// 文書はフォーム要素（form・select・option・textarea・input）だけを読み、送信ボタンの click でフォームを POST する。
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;


namespace Mono.WebKit {
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Element m_elmDocument;

        // ページを読み込む（data があれば POST）
        internal void mfnc_Navigate(string url, byte[] data)
        {
            // The whole load runs synchronously on the caller's thread, so LoadFinished has fired
            // before Go or a submit click returns, whereas the real WebKit engine loads in the
            // background and raises these events later.
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, null));
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            string html = "";
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    if (data == null)
                    {
                        html = client.DownloadString(url);
                    }
                    else
                    {
                        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded; charset=UTF-8";
                        html = Encoding.UTF8.GetString(client.UploadData(url, data));
                    }
                }
            }
            catch (WebException)
            {
                // 取得できないときは空のページ（エラーページ相当）
            }
            m_elmDocument = new Element(this, url, "#document");
            m_elmDocument.mfnc_Parse(html);
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        public void Go(string url) { mfnc_Navigate(url, null); }
        public bool Load(IntPtr handle, int width, int height) => true;
        public IDocument Document => m_elmDocument;
        public INavigation Navigation => this;
        public bool Initialized => true;

        // 以下は何もしない
        public void Activate() { }
        public void Deactivate() { }
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        public bool Offline { get; set; }
        public IWindow Window => null;
        /// <summary>
        /// Back and Forward always fail and HistoryCount is 0 because no history is kept, whereas
        /// the real engine keeps a session history to move through.
        /// </summary>
        public bool Back() => false;
        public bool Forward() => false;
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Go(string url, LoadFlags flags) { }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public bool CanGoBack => false;
        public bool CanGoForward => false;
        public int HistoryCount => 0;
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    // 要素の一覧
    class Elements : ArrayList, IElementCollection
    {
        IElement IElementCollection.this[int index] { get { return (IElement)this[index]; } set { this[index] = value; } }
        INode INodeList.this[int index] { get { return (INode)this[index]; } set { this[index] = value; } }
    }

    // ページ（文書）とその要素。要素は自分自身を Owner とする
    class Element : IDocument, IElement
    {
        private WebBrowser m_wbrOwner;
        private string m_strUrl;
        private string m_strTag;
        private Elements m_lstChildren = new Elements();
        private Dictionary<string, string> m_dicAttributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private Element m_elmForm;

        internal Element(WebBrowser owner, string url, string tag)
        {
            m_wbrOwner = owner;
            m_strUrl = url;
            m_strTag = tag;
        }

        // ページのフォーム要素を読む（select の子は option）
        internal void mfnc_Parse(string html)
        {
            Element elmForm = null;
            Element elmSelect = null;
            OuterHTML = html;
            foreach (Match mtcTag in Regex.Matches(html, @"<(form|select|option|textarea|input)\b([^>]*)>(?:([^<]*)</textarea>)?", RegexOptions.IgnoreCase))
            {
                Element elmElement = new Element(m_wbrOwner, m_strUrl, mtcTag.Groups[1].Value.ToLowerInvariant());
                foreach (Match mtcAttribute in Regex.Matches(mtcTag.Groups[2].Value, @"([\w-]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+)))?"))
                {
                    elmElement.SetAttribute(mtcAttribute.Groups[1].Value, WebUtility.HtmlDecode(mtcAttribute.Groups[2].Value + mtcAttribute.Groups[3].Value + mtcAttribute.Groups[4].Value));
                }
                elmElement.InnerText = WebUtility.HtmlDecode(mtcTag.Groups[3].Value);
                elmElement.m_elmForm = elmForm;
                if (elmElement.m_strTag == "form")
                {
                    elmForm = elmElement;
                }
                else if (elmElement.m_strTag == "select")
                {
                    elmSelect = elmElement;
                    elmSelect.SetAttribute("selectedIndex", "0");
                }
                else if (elmElement.m_strTag == "option" && elmSelect != null)
                {
                    if (elmElement.HasAttribute("selected"))
                    {
                        elmSelect.SetAttribute("selectedIndex", elmSelect.m_lstChildren.Count.ToString());
                    }
                    elmSelect.m_lstChildren.Add(elmElement);
                }
                m_lstChildren.Add(elmElement);
            }
        }

        // 送信ボタンか
        private bool mfnc_blnIsSubmit() => string.Equals(GetAttribute("type"), "submit", StringComparison.OrdinalIgnoreCase);

        // フォームの名前付きの値を送る（送信ボタンは押されたものだけ）
        private void mfnc_Submit(Element elmSubmit)
        {
            StringBuilder sbdData = new StringBuilder();
            foreach (Element elmField in ((Element)m_wbrOwner.Document).m_lstChildren)
            {
                string strName = elmField.GetAttribute("name");
                if (elmField.m_elmForm != this || strName == null || elmField.m_strTag == "option"
                    || (elmField != elmSubmit && elmField.mfnc_blnIsSubmit()))
                {
                    continue;
                }
                string strValue = elmField.GetAttribute("value");
                if (elmField.m_strTag == "textarea")
                {
                    strValue = elmField.InnerText;
                }
                else if (elmField.m_strTag == "select")
                {
                    strValue = ((Element)elmField.m_lstChildren[int.Parse(elmField.GetAttribute("selectedIndex"))]).GetAttribute("value");
                }
                sbdData.Append(sbdData.Length == 0 ? "" : "&").Append(WebUtility.UrlEncode(strName)).Append('=').Append(WebUtility.UrlEncode(strValue ?? ""));
            }
            m_wbrOwner.mfnc_Navigate(new Uri(new Uri(m_strUrl), GetAttribute("action") ?? "").ToString(), Encoding.UTF8.GetBytes(sbdData.ToString()));
        }

        public string Url => m_strUrl;
        public string TagName => m_strTag;
        public string LocalName => m_strTag;
        /// <summary>
        /// In a real DOM an element's Owner is the document that contains it, so code walking up
        /// from an element here gets the element back instead.
        /// </summary>
        public IDocument Owner => this;
        public IElement DocumentElement => this;
        /// <summary>
        /// ChildNodes, Children and All all return the same flat list of every parsed element,
        /// whereas in a real DOM Children holds only direct children and All every descendant.
        /// </summary>
        public INodeList ChildNodes => m_lstChildren;
        public IElementCollection Children => m_lstChildren;
        public IElementCollection All => m_lstChildren;
        public NodeType Type => NodeType.Element;
        public string InnerText { get; set; }
        public string InnerHTML { get; set; }
        public string OuterHTML { get; set; }
        public string OuterText { get; set; }

        public IElementCollection GetElementsByTagName(string id)
        {
            Elements lstElements = new Elements();
            foreach (Element elmElement in m_lstChildren)
            {
                if (string.Equals(elmElement.m_strTag, id, StringComparison.OrdinalIgnoreCase))
                {
                    lstElements.Add(elmElement);
                }
            }
            return lstElements;
        }

        public string GetAttribute(string name)
        {
            string strValue;
            m_dicAttributes.TryGetValue(name, out strValue);
            return strValue;
        }

        public bool HasAttribute(string name) => m_dicAttributes.ContainsKey(name);
        public void SetAttribute(string name, string value) { m_dicAttributes[name] = value; }

        // HtmlElement.InvokeMember("click") は要素自身に eval ('click()'); として届く。送信ボタンならフォームを送る
        public string InvokeScript(string script)
        {
            // Only click() on a submit input inside a form has any effect; every other script is
            // ignored and null returned, whereas the real engine evaluates the script.
            if (script.Contains("click()") && m_strTag == "input" && m_elmForm != null && mfnc_blnIsSubmit())
            {
                m_elmForm.mfnc_Submit(this);
            }
            return null;
        }

        // 以下は何もしない
        public INode AppendChild(INode child) => null;
        public IElement AppendChild(IElement child) => null;
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) { }
        public INode InsertBefore(INode newChild, INode refChild) => null;
        public INode RemoveChild(INode child) => null;
        public INode ReplaceChild(INode newChild, INode oldChild) => null;
        public IntPtr AccessibleObject => IntPtr.Zero;
        public IAttributeCollection Attributes => null;
        public INode FirstChild => null;
        public INode LastChild => null;
        public INode Next => null;
        public INode Parent => null;
        public INode Previous => null;
        public string Value { get; set; }
        public void Blur() { }
        public void Focus() { }
        public void ScrollIntoView(bool alignWithTop) { }
        public int ClientHeight => 0;
        public int ClientWidth => 0;
        public Stream ContentStream => null;
        public bool Disabled { get; set; }
        public int OffsetHeight => 0;
        public int OffsetLeft => 0;
        public IElement OffsetParent => null;
        public int OffsetTop => 0;
        public int OffsetWidth => 0;
        public int ScrollHeight => 0;
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int ScrollWidth => 0;
        public string Style { get; set; }
        public int TabIndex { get; set; }
        public IAttribute CreateAttribute(string name) => null;
        public IElement CreateElement(string tagName) => null;
        public IElement GetElement(int x, int y) => null;
        /// <summary>
        /// GetElementById always gives null here, while a real document returns the element
        /// carrying that id.
        /// </summary>
        public IElement GetElementById(string id) => null;
        public void Write(string text) { }
        public IElement Active => null;
        public IElementCollection Anchors => null;
        public IElementCollection Applets => null;
        public IElementCollection Forms => null;
        public IElementCollection Images => null;
        public IElementCollection Links => null;
        public IElement Body => null;
        public string ActiveLinkColor { get; set; }
        public string BackColor { get; set; }
        public string Background { get; set; }
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public string ForeColor { get; set; }
        public string LinkColor { get; set; }
        public string Title { get; set; }
        public string VisitedLinkColor { get; set; }
        public IDocumentType DocType => null;
        public string Domain => null;
        public IDOMImplementation Implementation => null;
        public IStylesheetList Stylesheets => null;
        public IWindow Window => null;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
        public event EventHandler LoadStopped;
    }
}

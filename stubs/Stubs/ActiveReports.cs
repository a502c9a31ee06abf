// Stand-in for DataDynamics.ActiveReports (a report engine), written from MT2102's own calls: it loads the
// layout resource, raises DataInitialize and FetchData until EOF, breaks groups on their DataField, formats each
// section into pages of the layout's size (page header on every page, a group header that repeats or starts a
// new page), keeps each footer's sub-totals of its own group, the page numbers and the bookmarks. Its document
// is shown by the Viewer control, printed through System.Drawing.Printing and written as PDF through PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public enum SummaryRunning { None, Group, All }
    public enum SummaryType { None, SubTotal, PageCount }

    public abstract class ARControl
    {
        public string Name = "";
        public float Left, Top, Width, Height;
        public bool Visible = true;
        public virtual string Text { get; set; } = "";
        public string DataField = "";
        public string OutputFormat = "";
        public float FontSize = 9f;
        public bool Bold;
        public StringAlignment Alignment = StringAlignment.Near;
        public SummaryType SummaryType;
        public string SummaryGroup = "";
        public SummaryRunning SummaryRunning;
        internal decimal mdecSum;
    }

    public class Label : ARControl { }
    public class TextBox : ARControl { }
    public class Line : ARControl { }

    public class Section
    {
        public string Name = "";
        public float Height;
        public bool Visible = true;
        public Color BackColor = Color.Empty;
        public string DataField = "";
        public bool NewPageBefore;
        public bool RepeatOnPage;
        public List<ARControl> Controls = new List<ARControl>();
        public event EventHandler Format;
        internal string mstrBookmark;

        public void AddBookmark(string strLabel) { mstrBookmark = strLabel; }
        internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class GroupHeader : Section { }
    public class GroupFooter : Section { }
    public class Detail : Section { }

    public class SectionCollection : List<Section>
    {
        public Section this[string strName] => this.First(s => s.Name == strName);
    }

    public class Field
    {
        public string Name;
        public object Value;
    }

    public class FieldCollection : List<Field>
    {
        public void Add(string strName) { if (!this.Any(f => f.Name == strName)) Add(new Field { Name = strName }); }
        public Field this[string strName] => this.First(f => f.Name == strName);
    }

    public class ActiveReport
    {
        public class FetchEventArgs : EventArgs { public bool EOF = true; }
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public SectionCollection Sections = new SectionCollection();
        public FieldCollection Fields = new FieldCollection();
        public Document.Document Document = new Document.Document();
        float mfltMargin;

        // レイアウト（埋め込みリソースのXML）の読込み
        public void LoadLayout(Type type, string strResource)
        {
            XElement root;
            using (var st = type.Assembly.GetManifestResourceStream(strResource))
                root = XElement.Load(st);
            Document.PageWidth = F(root, "PageWidth");
            Document.PageHeight = F(root, "PageHeight");
            mfltMargin = F(root, "Margin");
            foreach (var xs in root.Elements("Section"))
            {
                var sec = (Section)Activator.CreateInstance(Type.GetType("DataDynamics.ActiveReports." + (string)xs.Attribute("Type")));
                sec.Name = (string)xs.Attribute("Name");
                sec.Height = F(xs, "Height");
                sec.DataField = (string)xs.Attribute("DataField") ?? "";
                sec.NewPageBefore = (string)xs.Attribute("NewPage") == "Before";
                sec.RepeatOnPage = (string)xs.Attribute("Repeat") == "OnPage";
                foreach (var xc in xs.Elements("Control"))
                {
                    var c = (ARControl)Activator.CreateInstance(Type.GetType("DataDynamics.ActiveReports." + (string)xc.Attribute("Type")));
                    c.Name = (string)xc.Attribute("Name");
                    c.Left = F(xc, "Left"); c.Top = F(xc, "Top"); c.Width = F(xc, "Width"); c.Height = F(xc, "Height");
                    c.Text = (string)xc.Attribute("Text") ?? "";
                    c.DataField = (string)xc.Attribute("DataField") ?? "";
                    c.OutputFormat = (string)xc.Attribute("OutputFormat") ?? "";
                    c.FontSize = xc.Attribute("FontSize") == null ? 9f : F(xc, "FontSize");
                    c.Bold = (string)xc.Attribute("Bold") == "True";
                    c.Visible = (string)xc.Attribute("Visible") != "False";
                    c.Alignment = (string)xc.Attribute("Align") == "Right" ? StringAlignment.Far : (string)xc.Attribute("Align") == "Center" ? StringAlignment.Center : StringAlignment.Near;
                    c.SummaryType = (SummaryType)Enum.Parse(typeof(SummaryType), (string)xc.Attribute("SummaryType") ?? "None");
                    c.SummaryGroup = (string)xc.Attribute("SummaryGroup") ?? "";
                    c.SummaryRunning = (SummaryRunning)Enum.Parse(typeof(SummaryRunning), (string)xc.Attribute("SummaryRunning") ?? "None");
                    sec.Controls.Add(c);
                }
                Sections.Add(sec);
            }
        }

        static float F(XElement x, string strName) => float.Parse((string)x.Attribute(strName), CultureInfo.InvariantCulture);

        // ---- 実行 ----
        List<GroupHeader> mlstHeader;
        List<GroupFooter> mlstFooter;
        Page mPage;
        float mfltY;
        bool mblnPageFresh;
        int mintGroupNo;

        public void Run()
        {
            mlstHeader = Sections.OfType<GroupHeader>().ToList();
            mlstFooter = Sections.OfType<GroupFooter>().Reverse().ToList();   // mlstFooter[k] は mlstHeader[k] の組
            var detail = Sections.OfType<Detail>().FirstOrDefault();
            DataInitialize?.Invoke(this, EventArgs.Empty);
            Dictionary<string, object> prev = null;
            while (true)
            {
                var args = new FetchEventArgs();
                FetchData?.Invoke(this, args);
                if (args.EOF) break;
                var cur = Fields.ToDictionary(f => f.Name, f => f.Value);
                if (mPage == null) subNewPage(false);
                int intLevel = 0;
                if (prev != null)
                {
                    intLevel = mlstHeader.FindIndex(h => !Equals(Convert.ToString(prev[h.DataField]), Convert.ToString(cur[h.DataField])));
                    if (intLevel < 0) intLevel = mlstHeader.Count;
                    // 終わったグループのフッターは、そのグループの値で作る
                    subSetFields(prev);
                    for (int k = mlstHeader.Count - 1; k >= intLevel; k--) subFormat(mlstFooter[k]);
                    subSetFields(cur);
                }
                for (int k = intLevel; k < mlstHeader.Count; k++) subOpenGroup(k);
                foreach (var c in mlstFooter.SelectMany(s => s.Controls).Where(c => c.SummaryType == SummaryType.SubTotal))
                    c.mdecSum += fncDecimal(Fields[c.DataField].Value);
                if (detail != null) subFormat(detail);
                prev = cur;
            }
            if (prev != null)
                for (int k = mlstHeader.Count - 1; k >= 0; k--) subFormat(mlstFooter[k]);
            if (mPage == null) subNewPage(false);
            subEndPage();
            subPageNumbers();
        }

        void subOpenGroup(int k)
        {
            var h = mlstHeader[k];
            if (k == 0) mintGroupNo++;
            foreach (var c in mlstFooter[k].Controls) c.mdecSum = 0;
            if (h.NewPageBefore && !mblnPageFresh) subNewPage(false);
            if (k == 0) mPage.Group = mintGroupNo;
            subFormat(h);
        }

        void subSetFields(Dictionary<string, object> values)
        {
            foreach (var f in Fields) f.Value = values[f.Name];
        }

        static decimal fncDecimal(object value)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }

        // 全コントロールへ現在のフィールド値（集計は合計値）を入れる
        void subBind()
        {
            foreach (var c in Sections.SelectMany(s => s.Controls))
            {
                if (c.SummaryType == SummaryType.SubTotal) c.Text = c.mdecSum.ToString(c.OutputFormat, CultureInfo.CurrentCulture);
                else if (c.DataField != "" && c.SummaryType == SummaryType.None)
                {
                    object v = Fields.FirstOrDefault(f => f.Name == c.DataField)?.Value;
                    c.Text = v is IFormattable fm && c.OutputFormat != "" ? fm.ToString(c.OutputFormat, CultureInfo.CurrentCulture) : Convert.ToString(v);
                }
            }
        }

        void subFormat(Section sec)
        {
            if (!sec.Visible) return;
            subBind();
            sec.OnFormat();
            if (!sec.Visible) return;
            var footer = Sections.OfType<PageFooter>().FirstOrDefault();
            float fltBottom = Document.PageHeight - mfltMargin - (footer == null ? 0 : footer.Height);
            if (mfltY + sec.Height > fltBottom && !mblnPageFresh) subNewPage(true);
            subPlace(sec);
            mblnPageFresh = false;
        }

        void subPlace(Section sec)
        {
            if (!sec.BackColor.IsEmpty && sec.BackColor.ToArgb() != Color.White.ToArgb())
                mPage.Items.Add(new PageItem { Kind = 2, Rect = new RectangleF(mfltMargin, mfltY, Document.PageWidth - mfltMargin * 2, sec.Height), Color = sec.BackColor });
            foreach (var c in sec.Controls.Where(c => c.Visible))
            {
                var rc = new RectangleF(mfltMargin + c.Left, mfltY + c.Top, c.Width, c.Height);
                if (c is Line) mPage.Items.Add(new PageItem { Kind = 1, Rect = rc, Color = Color.Black });
                else mPage.Items.Add(new PageItem { Kind = 0, Rect = rc, Text = c.Text, Size = c.FontSize, Bold = c.Bold, Align = c.Alignment, Control = c, Color = Color.Black });
            }
            if (sec.mstrBookmark != null) Document.Bookmarks.Add(new Bookmark { Label = sec.mstrBookmark, PageIndex = Document.Pages.Count - 1 });
            sec.mstrBookmark = null;
            mfltY += sec.Height;
        }

        void subEndPage()
        {
            var footer = Sections.OfType<PageFooter>().FirstOrDefault();
            if (mPage == null || footer == null || !footer.Visible) return;
            mfltY = Document.PageHeight - mfltMargin - footer.Height;
            subBind();
            footer.OnFormat();
            subPlace(footer);
        }

        void subNewPage(bool blnRepeat)
        {
            subEndPage();
            mPage = new Page { Group = mintGroupNo };
            Document.Pages.Add(mPage);
            mfltY = mfltMargin;
            var header = Sections.OfType<PageHeader>().FirstOrDefault();
            if (header != null && header.Visible)
            {
                subBind();
                header.OnFormat();
                subPlace(header);
            }
            // 繰返しのグループヘッダー
            if (blnRepeat)
                foreach (var h in mlstHeader.Where(h => h.RepeatOnPage && h.Visible)) subPlace(h);
            mblnPageFresh = true;
        }

        // 頁番号：Group はグループ内の頁、All は通しの頁、None はグループの頁数
        void subPageNumbers()
        {
            var pages = Document.Pages;
            for (int p = 0; p < pages.Count; p++)
                foreach (var it in pages[p].Items.Where(i => i.Control != null && i.Control.SummaryType == SummaryType.PageCount))
                {
                    int n = it.Control.SummaryRunning == SummaryRunning.All ? p + 1
                          : it.Control.SummaryRunning == SummaryRunning.Group ? pages.Take(p + 1).Count(x => x.Group == pages[p].Group)
                          : pages.Count(x => x.Group == pages[p].Group);
                    it.Text = n.ToString(CultureInfo.CurrentCulture);
                }
        }
    }
}

namespace DataDynamics.ActiveReports.Document
{
    public class PageItem
    {
        public int Kind;               // 0:文字 1:線 2:塗り
        public RectangleF Rect;        // インチ
        public string Text;
        public float Size;
        public bool Bold;
        public StringAlignment Align;
        public Color Color;
        internal ARControl Control;
    }

    public class Page
    {
        public List<PageItem> Items = new List<PageItem>();
        public int Group;
    }

    public class Bookmark
    {
        public string Label;
        public int PageIndex;
    }

    public class Document
    {
        public const string FontName = "IPAGothic";
        public float PageWidth = 11.69f, PageHeight = 8.27f;
        public List<Page> Pages = new List<Page>();
        public List<Bookmark> Bookmarks = new List<Bookmark>();

        // 頁の描画（fltK は１インチの単位数：画面 96、印刷 720。文字の大きさも同じ単位で、解像度によらずレイアウトの大きさ）
        public void DrawPage(Graphics g, int intPage, float fltK)
        {
            foreach (var it in Pages[intPage].Items)
            {
                var rc = new RectangleF(it.Rect.X * fltK, it.Rect.Y * fltK, it.Rect.Width * fltK, it.Rect.Height * fltK);
                if (it.Kind == 2) using (var br = new SolidBrush(it.Color)) g.FillRectangle(br, rc);
                if (it.Kind == 1) g.DrawLine(Pens.Black, rc.Left, rc.Top, rc.Right, rc.Bottom);
                if (it.Kind != 0 || string.IsNullOrEmpty(it.Text)) continue;
                using (var font = new Font(FontName, it.Size * fltK / 72f, it.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.World))
                using (var sf = new StringFormat { Alignment = it.Align, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip })
                    g.DrawString(it.Text, font, Brushes.Black, rc, sf);
            }
        }

        // 印刷（プリンター名が空白の時は通常使うプリンター）
        public void Print(string strPrinterName)
        {
            using (var pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(strPrinterName)) pd.PrinterSettings.PrinterName = strPrinterName;
                // 用紙はレイアウトの大きさ（Landscape では Mono が２頁目から縦の用紙へ回して右を切る）
                pd.DefaultPageSettings.PaperSize = new PaperSize("MT2102", (int)Math.Round(PageWidth * 100), (int)Math.Round(PageHeight * 100));
                pd.DocumentName = "MT2102";
                pd.PrintController = new StandardPrintController();
                int intPage = 0;
                pd.PrintPage += (s, e) =>
                {
                    // 1/10 ポイントで描く（ポイント単位では文字幅が整数ポイントに丸められて広がる）。Mono は頁ごとに同じ Graphics を渡す
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(0.1f, 0.1f);
                    DrawPage(e.Graphics, intPage++, 720f);
                    e.HasMorePages = intPage < Pages.Count;
                };
                pd.Print();
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Pdf
{
    using PdfSharp.Drawing;
    using PdfSharp.Fonts;
    using PdfSharp.Pdf;

    // PDFsharp へ日本語フォント（Debian の fonts-ipafont-gothic）を渡す
    class IpaFontResolver : IFontResolver
    {
        public const string FontFile = "/usr/share/fonts/opentype/ipafont-gothic/ipag.ttf";
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo("ipag", isBold, isItalic);
        public byte[] GetFont(string faceName) => File.ReadAllBytes(FontFile);
    }

    public class PdfExport
    {
        static PdfExport() { GlobalFontSettings.FontResolver = new IpaFontResolver(); }

        public void Export(Document.Document doc, string strFile)
        {
            using (var pdf = new PdfDocument())
            {
                foreach (var page in doc.Pages)
                {
                    var pp = pdf.AddPage();
                    pp.Width = XUnit.FromInch(doc.PageWidth);
                    pp.Height = XUnit.FromInch(doc.PageHeight);
                    using (var g = XGraphics.FromPdfPage(pp))
                        foreach (var it in page.Items)
                        {
                            var rc = new XRect(it.Rect.X * 72, it.Rect.Y * 72, it.Rect.Width * 72, it.Rect.Height * 72);
                            if (it.Kind == 2) g.DrawRectangle(new XSolidBrush(XColor.FromArgb(it.Color.ToArgb())), rc);
                            if (it.Kind == 1) g.DrawLine(new XPen(XColors.Black, 0.7), rc.Left, rc.Top, rc.Right, rc.Bottom);
                            if (it.Kind != 0 || string.IsNullOrEmpty(it.Text)) continue;
                            var font = new XFont(Document.Document.FontName, it.Size, it.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                            var fmt = it.Align == StringAlignment.Far ? XStringFormats.CenterRight : it.Align == StringAlignment.Center ? XStringFormats.Center : XStringFormats.CenterLeft;
                            g.DrawString(it.Text, font, XBrushes.Black, rc, fmt);
                        }
                }
                pdf.Save(strFile);
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Viewer
{
    // 帳票のプレビュー（頁送りとしおり）
    public class Viewer : UserControl
    {
        public TreeView treeBookmark = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
        readonly PictureBox mpic = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
        readonly System.Windows.Forms.Label mlblPage = new System.Windows.Forms.Label { AutoSize = true, Top = 8, Left = 100 };
        Document.Document mDocument;
        public int CurrentPage { get; private set; }

        public Viewer()
        {
            var pnl = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            pnl.Controls.Add(mpic);
            var bar = new Panel { Dock = DockStyle.Top, Height = 32 };
            var btnPrev = new Button { Text = "◀", Left = 4, Top = 4, Width = 40 };
            var btnNext = new Button { Text = "▶", Left = 48, Top = 4, Width = 40 };
            btnPrev.Click += (s, e) => ShowPage(CurrentPage - 1);
            btnNext.Click += (s, e) => ShowPage(CurrentPage + 1);
            bar.Controls.AddRange(new Control[] { btnPrev, btnNext, mlblPage });
            Controls.Add(pnl);
            Controls.Add(treeBookmark);
            Controls.Add(bar);
            treeBookmark.AfterSelect += (s, e) => { if (e.Node.Tag is int p) ShowPage(p); };
        }

        public Document.Document Document
        {
            get { return mDocument; }
            set
            {
                mDocument = value;
                treeBookmark.Nodes.Clear();
                foreach (var bm in value.Bookmarks)
                {
                    var nodes = treeBookmark.Nodes;
                    TreeNode node = null;
                    foreach (var strPart in bm.Label.Split('\\'))
                    {
                        node = nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == strPart) ?? nodes.Add(strPart);
                        if (node.Tag == null) node.Tag = bm.PageIndex;
                        nodes = node.Nodes;
                    }
                }
                ShowPage(0);
            }
        }

        public void ShowPage(int intPage)
        {
            if (mDocument == null || intPage < 0 || intPage >= mDocument.Pages.Count) return;
            CurrentPage = intPage;
            var bmp = new Bitmap((int)(mDocument.PageWidth * 96), (int)(mDocument.PageHeight * 96));
            bmp.SetResolution(96, 96);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                mDocument.DrawPage(g, intPage, 96f);
            }
            mpic.Image?.Dispose();
            mpic.Image = bmp;
            mlblPage.Text = (intPage + 1) + " / " + mDocument.Pages.Count;
        }
    }
}

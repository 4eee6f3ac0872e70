/*
 * Post-processes a DocIO Word document using tags of the form "<!name>". Format turns page-break
 * and column-break tags into real breaks, and IsDebug spots a debug tag. Debug highlights
 * paragraphs with leftover merge marks and appends a dump of the report data. Format stores the
 * document for the break methods, which do nothing while it is unset. It runs page breaks,
 * continuous page breaks, column breaks and continuous column breaks in that order.
 */
using Newtonsoft.Json.Linq;
using Syncfusion.DocIO.DLS;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SolmeLor.ReportBuilder.Services
{
    internal class Formatter : IFormatter
    {
        internal const string Prefix = "<!";
        internal const string Suffix = ">";
        private WordDocument Document { get; set; }

        /// <summary>
        /// True when the document holds at least one "&lt;!debug&gt;" tag. The search has case
        /// sensitivity and whole-word matching off, unlike the break methods.
        /// </summary>
        public bool IsDebug(WordDocument doc)
        {
            var res = doc.FindAll(Tag(KeyWords.Debug), false, false);
            return res != null && res.Length > 0;
        }

        public void Format(WordDocument doc)
        {
            Document = doc;
            CreatePageBreak();
            CreateContinousPageBreak();
            CreateColumnBreak();
            CreateContinousColumnBreak();

        }

        /// <summary>
        /// Any paragraph that still contains "«", the mark that opens merge field display text,
        /// gets a yellow background over the whole paragraph. With no match the document is left
        /// untouched.
        /// </summary>
        public void HighlightErrors(WordDocument doc)
        {
            var res = doc.FindAll("«", false, false);
            if (res == null || res.Length == 0)
                return;

            foreach (TextSelection textSelection in res)
            {
                var range = textSelection.GetAsOneRange();
                var paragraph = range.OwnerParagraph;
                paragraph.ParagraphFormat.BackColor = Color.Yellow;
            }
        }

        public void Debug(WordDocument doc, Object ds)
        {
            HighlightErrors(doc);
            PrintDataset(doc, ds);
        }

        /// <summary>
        /// Adds a new section at the end holding a single paragraph, and appends every property of
        /// the data to it as its own line. ds must serialize to a JSON array, since
        /// JArray.FromObject is used.
        /// </summary>
        private void PrintDataset(WordDocument doc, Object ds)
        {
            var section = doc.AddSection();
            var paragraph = section.AddParagraph();
            paragraph.AppendText("DEBUG -- List of data passed to the report");
            paragraph.AppendBreak(BreakType.LineBreak);
            paragraph.AppendBreak(BreakType.LineBreak);


            var elements = JArray.FromObject(ds);
            foreach (JToken element in elements)
            {
                PrintAllProperties(element, paragraph);
            }
        }

        /// <summary>
        /// Walks the JSON tree depth first and prints each property as "name - value". A nested
        /// object's value prints whole, and then its inner properties print again. For example,
        /// {"A":{"B":1}} gives a line for A holding the object's JSON, then a line "B - 1".
        /// </summary>
        private void PrintAllProperties(JToken children, IWParagraph paragraph)
        {
            foreach (var child in children.Children<JToken>())
            {
                var prop = child as JProperty;
                if (prop != null)
                {
                    paragraph.AppendText(string.Format("{0} - {1}", prop.Name, prop.Value));
                    paragraph.AppendBreak(BreakType.LineBreak);
                }

                PrintAllProperties(child, paragraph);
            }

        }

        /// <summary>
        /// Replaces the whole text of each paragraph holding a "&lt;!pb&gt;" tag, so any other text
        /// in that paragraph is lost. Every tagged paragraph but the last becomes a space followed
        /// by a page break. The last is only emptied, so three tags give two breaks.
        /// </summary>
        protected internal void CreatePageBreak()
        {
            if (Document == null) return;
            var res = Document.FindAll(Tag(KeyWords.PageBreak), true, true);
            if (res == null || res.Length == 0)
                return;

            for (int i = 0; i < res.Length - 1; i++)
            {
                var range = res[i].GetAsOneRange();
                var paragraph = range.OwnerParagraph;
                paragraph.Text = " ";
                paragraph.AppendBreak(BreakType.PageBreak);
            }

            var lastRange = res[res.Length - 1].GetAsOneRange();
            lastRange.OwnerParagraph.Text = "";
        }

        /// <summary>
        /// Unlike CreatePageBreak, every "&lt;!cpb&gt;" paragraph gets a page break, the last one
        /// included, so three tags give three breaks.
        /// </summary>
        protected internal void CreateContinousPageBreak()
        {
            if (Document == null) return;
            var res = Document.FindAll(Tag(KeyWords.ContinousPageBreak), true, true);
            if (res == null || res.Length == 0)
                return;

            for (int i = 0; i < res.Length; i++)
            {
                var range = res[i].GetAsOneRange();
                var paragraph = range.OwnerParagraph;
                paragraph.Text = " ";
                paragraph.AppendBreak(BreakType.PageBreak);
            }
        }

        /// <summary>
        /// Same scheme as CreatePageBreak, but for "&lt;!cb&gt;" with column breaks: the last
        /// tagged paragraph is emptied without a break.
        /// </summary>
        protected internal void CreateColumnBreak()
        {
            if (Document == null) return;
            var res = Document.FindAll(Tag(KeyWords.ColumnBreak), true, true);
            if (res == null || res.Length == 0)
                return;

            for (int i = 0; i < res.Length - 1; i++)
            {
                var range = res[i].GetAsOneRange();
                var paragraph = range.OwnerParagraph;
                paragraph.Text = " ";
                paragraph.AppendBreak(BreakType.ColumnBreak);
            }

            var lastRange = res[res.Length - 1].GetAsOneRange();
            lastRange.OwnerParagraph.Text = "";
        }

        /// <summary>
        /// Every "&lt;!ccb&gt;" paragraph gets a column break, the last one included.
        /// </summary>
        protected internal void CreateContinousColumnBreak()
        {
            if (Document == null) return;
            var res = Document.FindAll(Tag(KeyWords.ContinousColumnBreak), true, true);
            if (res == null || res.Length == 0)
                return;

            for (int i = 0; i < res.Length; i++)
            {
                var range = res[i].GetAsOneRange();
                var paragraph = range.OwnerParagraph;
                paragraph.Text = " ";
                paragraph.AppendBreak(BreakType.ColumnBreak);
            }
        }

        /// <summary>
        /// For example, PageBreak gives "&lt;!pb&gt;". A keyword without an entry in KeyWordsNames
        /// would throw KeyNotFoundException on lookup.
        /// </summary>
        private string Tag(KeyWords keyword)
        {
            return string.Format("{0}{1}{2}", Prefix, KeyWordsNames[keyword], Suffix);
        }

        public Dictionary<KeyWords, string> KeyWordsNames = new Dictionary<KeyWords, string>
                                                                {
                                                                    {KeyWords.PageBreak, "pb"},
                                                                    {KeyWords.ContinousPageBreak, "cpb"},
                                                                    {KeyWords.ColumnBreak, "cb"},
                                                                    {KeyWords.ContinousColumnBreak, "ccb"},
                                                                    {KeyWords.Debug, "debug"}

                                                                };

        public enum KeyWords { PageBreak, ContinousPageBreak, ColumnBreak, ContinousColumnBreak, Debug }

    }
}

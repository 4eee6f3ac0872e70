// Stands in for the mail merge of Syncfusion DocIO as SolmeLor.ReportBuilder uses it: MERGEFIELD fields («Field»)
// filled from DataTable columns or object properties; «TableStart:X»…«TableEnd:X» groups repeat the table rows
// they span, or else the body between them; nested groups follow list properties of each record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Syncfusion.DocIO.DLS
{
    public class MailMergeDataTable
    {
        public MailMergeDataTable(string groupName, IEnumerable source)
        {
            GroupName = groupName;
            Source = source;
        }

        internal string GroupName { get; }

        internal IEnumerable Source { get; }
    }

    public class MergeFieldEventArgs : EventArgs
    {
        internal MergeFieldEventArgs(string tableName, int rowIndex, string fieldName, object fieldValue, string text, WCharacterFormat format)
        {
            TableName = tableName;
            RowIndex = rowIndex;
            FieldName = fieldName;
            FieldValue = fieldValue;
            Text = text;
            CharacterFormat = format;
        }

        public string TableName { get; }

        public int RowIndex { get; }

        public string FieldName { get; }

        public object FieldValue { get; }

        // the text put in place of the field
        public string Text { get; set; }

        public WCharacterFormat CharacterFormat { get; }
    }

    public delegate void MergeFieldEventHandler(object sender, MergeFieldEventArgs args);

    public class MailMerge
    {
        private const string TableStart = "TableStart:";
        private const string TableEnd = "TableEnd:";
        private static readonly Regex FieldPattern = new Regex("^\\s*MERGEFIELD\\s+(?:\"([^\"]+)\"|([^\\s\\\\]+))", RegexOptions.IgnoreCase);
        private static readonly Regex FormatPattern = new Regex("\\\\[@#]\\s*(?:\"([^\"]*)\"|(\\S+))");
        private readonly WordDocument document;

        internal MailMerge(WordDocument document)
        {
            this.document = document;
        }

        // true: fields left without data are removed; false: they stay as «Field»
        public bool ClearFields { get; set; } = true;

        public event MergeFieldEventHandler MergeField;

        public void ExecuteGroup(DataTable table)
        {
            Execute(table.TableName, table.Rows, false);
        }

        public void ExecuteGroup(MailMergeDataTable table)
        {
            Execute(table.GroupName, table.Source, false);
        }

        public void ExecuteNestedGroup(MailMergeDataTable table)
        {
            Execute(table.GroupName, table.Source, true);
        }

        private void Execute(string group, IEnumerable records, bool nested)
        {
            var body = document.Body;
            foreach (var paragraph in body.Descendants<W.Paragraph>().ToList()) JoinComplexFields(paragraph);
            MergeGroup(new List<OpenXmlElement> { body }, group, records, nested);
        }

        // a Word field written as begin/instruction/separate/result/end runs becomes one w:fldSimple
        private static void JoinComplexFields(W.Paragraph paragraph)
        {
            var children = paragraph.ChildElements.ToList();
            for (var i = 0; i < children.Count; i++)
            {
                if (!IsFieldChar(children[i], W.FieldCharValues.Begin)) continue;
                var instruction = "";
                var result = new List<W.Run>();
                var separated = false;
                var depth = 0;
                var end = -1;
                for (var j = i + 1; j < children.Count && end < 0; j++)
                {
                    if (IsFieldChar(children[j], W.FieldCharValues.Begin)) depth++;
                    else if (IsFieldChar(children[j], W.FieldCharValues.End))
                    {
                        if (depth == 0) end = j;
                        else depth--;
                    }
                    else if (depth == 0 && IsFieldChar(children[j], W.FieldCharValues.Separate)) separated = true;
                    else if (depth == 0 && children[j] is W.Run run)
                    {
                        if (separated) result.Add(run);
                        else instruction += string.Concat(run.Elements<W.FieldCode>().Select(c => c.Text));
                    }
                }
                if (end < 0 || !FieldPattern.IsMatch(instruction)) continue;
                var field = new W.SimpleField { Instruction = instruction };
                foreach (var run in result) field.AppendChild(run.CloneNode(true));
                children[i].InsertBeforeSelf(field);
                for (var j = i; j <= end; j++) children[j].Remove();
                i = end;
            }
        }

        private static bool IsFieldChar(OpenXmlElement element, W.FieldCharValues type)
        {
            return element is W.Run run && run.Elements<W.FieldChar>().Any(c => c.FieldCharType != null && c.FieldCharType.Value == type);
        }

        private static string FieldName(W.SimpleField field)
        {
            var match = FieldPattern.Match(field.Instruction?.Value ?? "");
            if (!match.Success) return null;
            return match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value;
        }

        private static IEnumerable<W.SimpleField> Fields(IEnumerable<OpenXmlElement> scope)
        {
            return scope.SelectMany(e => e is W.SimpleField f ? new[] { f } : e.Descendants<W.SimpleField>()).Where(f => FieldName(f) != null);
        }

        private void MergeGroup(List<OpenXmlElement> scope, string group, IEnumerable records, bool nested)
        {
            while (true)
            {
                var start = Fields(scope).FirstOrDefault(f => string.Equals(FieldName(f), TableStart + group, StringComparison.OrdinalIgnoreCase));
                if (start == null) return;
                var end = Fields(scope).SkipWhile(f => f != start)
                    .FirstOrDefault(f => string.Equals(FieldName(f), TableEnd + group, StringComparison.OrdinalIgnoreCase));
                if (end == null) return;

                var unit = Region(start, end);
                var anchor = unit.Last();
                var index = 0;
                foreach (var record in records ?? new object[0])
                {
                    var copy = unit.Select(e => e.CloneNode(true)).ToList();
                    foreach (var element in copy)
                    {
                        anchor.InsertAfterSelf(element);
                        anchor = element;
                    }
                    foreach (var marker in Fields(copy).Where(f => IsMarker(f, group)).ToList()) marker.Remove();
                    if (nested) MergeChildren(copy, record);
                    FillFields(copy, group, index++, record);
                }
                foreach (var element in unit) element.Remove();
            }
        }

        private static bool IsMarker(W.SimpleField field, string group)
        {
            var name = FieldName(field);
            return string.Equals(name, TableStart + group, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(name, TableEnd + group, StringComparison.OrdinalIgnoreCase);
        }

        // rows of one table from the start row to the end row; else the children of the closest common
        // container from the one holding the start to the one holding the end (a paragraph is taken whole)
        private static List<OpenXmlElement> Region(OpenXmlElement start, OpenXmlElement end)
        {
            var startRow = start.Ancestors<W.TableRow>().FirstOrDefault();
            var endRow = end.Ancestors<W.TableRow>().FirstOrDefault();
            if (startRow != null && endRow != null && startRow.Parent == endRow.Parent)
                return Siblings(startRow, endRow);

            var startChain = new List<OpenXmlElement> { start };
            startChain.AddRange(start.Ancestors());
            var endChain = new List<OpenXmlElement> { end };
            endChain.AddRange(end.Ancestors());
            var common = startChain.First(endChain.Contains);
            var paragraph = common as W.Paragraph ?? common.Ancestors<W.Paragraph>().FirstOrDefault();
            if (paragraph != null) return new List<OpenXmlElement> { paragraph };
            var first = startChain[startChain.IndexOf(common) - 1];
            var last = endChain[endChain.IndexOf(common) - 1];
            return Siblings(first, last);
        }

        private static List<OpenXmlElement> Siblings(OpenXmlElement first, OpenXmlElement last)
        {
            var list = new List<OpenXmlElement> { first };
            for (var e = first; e != last; )
            {
                e = e.NextSibling();
                list.Add(e);
            }
            return list;
        }

        private void MergeChildren(List<OpenXmlElement> scope, object record)
        {
            if (record == null || record is DataRow) return;
            foreach (var property in record.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(property.PropertyType) || property.GetIndexParameters().Length > 0)
                    continue;
                var roots = scope.Where(e => e.Parent != null).ToList();
                MergeGroup(roots, property.Name, (IEnumerable)property.GetValue(record), true);
            }
        }

        private void FillFields(List<OpenXmlElement> scope, string group, int index, object record)
        {
            foreach (var field in Fields(scope.Where(e => e.Parent != null)).ToList())
            {
                var name = FieldName(field);
                if (!TryGetValue(record, name, out var value))
                {
                    if (ClearFields) field.Remove();
                    continue;
                }
                var format = FormatPattern.Match(field.Instruction.Value);
                string text;
                if (value == null || value is DBNull) text = string.Empty;
                else if (format.Success && value is IFormattable formattable)
                    text = formattable.ToString(format.Groups[1].Success ? format.Groups[1].Value : format.Groups[2].Value, CultureInfo.CurrentCulture);
                else text = Convert.ToString(value, CultureInfo.CurrentCulture);

                var runFormat = field.Descendants<W.RunProperties>().FirstOrDefault();
                var run = new W.Run();
                if (runFormat != null) run.AppendChild(runFormat.CloneNode(true));
                field.InsertBeforeSelf(run);
                field.Remove();
                var args = new MergeFieldEventArgs(group, index, name, value, text, new WCharacterFormat(new List<W.Run> { run }));
                MergeField?.Invoke(this, args);
                var lines = (args.Text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
                for (var i = 0; i < lines.Length; i++)
                {
                    if (i > 0) run.AppendChild(new W.Break());
                    run.AppendChild(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
                }
            }
        }

        private static bool TryGetValue(object record, string name, out object value)
        {
            value = null;
            if (record is DataRow row)
            {
                if (!row.Table.Columns.Contains(name)) return false;
                value = row[name];
                return true;
            }
            var property = record?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || property.GetIndexParameters().Length > 0) return false;
            value = property.GetValue(record);
            return true;
        }
    }
}

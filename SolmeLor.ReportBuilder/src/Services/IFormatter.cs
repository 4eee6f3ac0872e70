/*
 * Internal contract that Formatter implements for tag-driven breaks, debug detection, error
 * highlighting and debug output.
 */
using System;
using Syncfusion.DocIO.DLS;

namespace SolmeLor.ReportBuilder.Services
{
    internal interface IFormatter
    {
        bool IsDebug(WordDocument doc);
        void Format(WordDocument doc);
        void HighlightErrors(WordDocument doc);
        void Debug(WordDocument doc, Object ds);
    }
}

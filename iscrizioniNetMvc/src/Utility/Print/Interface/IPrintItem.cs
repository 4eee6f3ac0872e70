/*
 * Describes one print job: its data and the data's runtime type, a template file name, an output
 * file name and format, and an Output FileInfo.
 */
using iscrizioniNetMVC.Utility.Print.Enum;
using System;
using System.IO;

namespace iscrizioniNetMVC.Utility.Print.Interface;

public interface IPrintItem
{     
    object Data { get; set; }
    Type DataType { get; set; }
    string TemplateFilename { get; set; }
    string OutputFilename { get; set; }
    Extension Extension { get; set; }
    FileInfo Output { get; set; }
}

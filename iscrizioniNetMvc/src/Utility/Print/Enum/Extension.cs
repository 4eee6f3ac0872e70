/*
 * Output format of a print item, set through IPrintItem.Extension. None is zero.
 */
namespace iscrizioniNetMVC.Utility.Print.Enum;

public enum Extension
{
    None = 0x0,
    PDF = 0x1,
    XLS = 0x2,
}

// Stand-in for the COM server object behind WelraVan's xnExcelClass: sheet references and
// column letters, computed here.
namespace ComServer
{
    using System.Linq;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ExcelServer : _xnExcel
    {
        public string xnExcelGetSheetName(string sSheet, ref string sColumn, ref int lColumn, ref int lRow)
        {
            int bang = sSheet.LastIndexOf('!');
            string cell = bang < 0 ? "" : sSheet.Substring(bang + 1).Replace("$", "");
            int letters = cell.TakeWhile(char.IsLetter).Count();
            sColumn = cell.Substring(0, letters).ToUpperInvariant();
            lColumn = xnExcelGetColumnNumber(sColumn);
            int.TryParse(cell.Substring(letters), out lRow);
            return (bang < 0 ? sSheet : sSheet.Substring(0, bang)).Trim('\'');
        }

        public string xnExcelGetColumnName(int lColumn)
        {
            string name = "";
            for (; lColumn > 0; lColumn = (lColumn - 1) / 26)
                name = (char)('A' + (lColumn - 1) % 26) + name;
            return name;
        }

        public int xnExcelGetColumnNumber(string sColumn) => sColumn.ToUpperInvariant().Aggregate(0, (number, c) => number * 26 + c - 'A' + 1);
    }
}

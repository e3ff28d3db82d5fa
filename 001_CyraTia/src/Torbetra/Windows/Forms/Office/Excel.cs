/*
 * Drives Excel through late-bound COM automation: each call goes through reflection's InvokeMember
 * on objects that start from the Excel.Application ProgID, so no interop assembly is referenced.
 * The wrapper holds one chain of current objects (application, workbook, worksheet collection,
 * first worksheet and a current range), and each member acts on whichever of these is current.
 * Calls must come in order: CreateApplication, then CreateWorkbook or OpenWorkbook to fill the
 * workbook and sheet, then Range before Offset, Borders, Font or the range setters, then saving,
 * Close and Quit. When a failure is caught, its message is stored for LastError and the full
 * exception is written to the console; boolean members return false when their own catch fires.
 */
using System;

namespace Torbetra.Windows.Forms.Office
{
    public class Excel
    {
        /// <summary>
        /// The numeric codes in the enums below are sent unchanged to Excel as property and
        /// argument values, so each member must keep the number Excel gives that constant; renaming
        /// a member is harmless, renumbering it is not.
        /// </summary>
        public enum XlBorderWeight
        {
            xlHairline = 1,
            xlMedium = -4138,
            xlThick = 4,
            xlThin = 2,
        }

        public enum XlBordersIndex
        {
            xlDiagonalDown = 5,
            xlDiagonalUp = 6,
            xlEdgeBottom = 9,
            xlEdgeLeft = 7,
            xlEdgeRight = 10,
            xlEdgeTop = 8,
            xlInsideHorizontal = 12,
            xlInsideVertical = 11,
        }

        public enum XlHAlign
        {
            xlHAlignCenter = -4108,
            xlHAlignCenterAcrossSelection = 7,
            xlHAlignDistributed = -4117,
            xlHAlignFill = 5,
            xlHAlignGeneral = 1,
            xlHAlignJustify = -4130,
            xlHAlignLeft = -4131,
            xlHAlignRight = -4152,
        }

        public enum XlVAlign
        {
            xlVAlignBottom = -4107,
            xlVAlignCenter = -4108,
            xlVAlignDistributed = -4117,
            xlVAlignJustify = -4130,
            xlVAlignTop = -4160,
        }

        public enum XlFileFormat
        {
            xlAddIn = 18,
            xlCSV = 6,
            xlCSVMac = 22,
            xlCSVMSDOS = 24,
            xlCSVWindows = 23,
            xlCurrentPlatformText = -4158,
            xlDBF2 = 7,
            xlDBF3 = 8,
            xlDBF4 = 11,
            xlDIF = 9,
            xlExcel2 = 16,
            xlExcel2FarEast = 27,
            xlExcel3 = 29,
            xlExcel4 = 33,
            xlExcel4Workbook = 35,
            xlExcel5 = 39,
            /// <summary>
            /// Shares 39 with xlExcel5, so the two members are the same value and either one saves
            /// the same format.
            /// </summary>
            xlExcel7 = 39,
            xlExcel9795 = 43,
            xlHtml = 44,
            xlIntlAddIn = 26,
            xlIntlMacro = 25,
            xlSYLK = 2,
            xlTemplate = 17,
            xlTextMac = 19,
            xlTextMSDOS = 21,
            xlTextPrinter = 36,
            xlTextWindows = 20,
            xlUnicodeText = 42,
            xlWebArchive = 45,
            xlWJ2WD1 = 14,
            xlWJ3 = 40,
            xlWJ3FJ3 = 41,
            xlWK1 = 5,
            xlWK1ALL = 31,
            xlWK1FMT = 30,
            xlWK3 = 15,
            xlWK3FM3 = 32,
            xlWK4 = 38,
            xlWKS = 4,
            xlWorkbookNormal = -4143,
            xlWorks2FarEast = 28,
            xlWQ1 = 34,
            xlXMLSpreadsheet = 46,
        }

        public enum XlLineStyle
        {
            xlContinuous = 1,
            xlDash = -4115,
            xlDashDot = 4,
            xlDashDotDot = 5,
            xlDot = -4118,
            xlDouble = -4119,
            xlLineStyleNone = -4142,
            xlSlantDashDot = 13,
        }

        public enum XlSaveAsAccessMode
        {
            xlExclusive = 3,
            xlNoChange = 1,
            xlShared = 2,
        }

        private const int xlAutomatic = -4105;
        private const int xlManual = -4135;
        private const int xlUpward = -4171;
        private const int xlWait = 2;


        /// <summary>
        /// Current COM objects, each derived from the one before: oBooks and oBook from oApp,
        /// oSheets from oBook, oSheet as item 1 of oSheets, and oCells from oSheet by Range and
        /// then moved by Offset. A failed helper call leaves the affected field null.
        /// </summary>
        private object oApp;
        private object oBook;
        private object oBooks;
        private object oSheets;
        private object oSheet;
        private object oCells;
        /// <summary>
        /// Message of the latest failure; successful calls never clear it, so a caller checking it
        /// after a call should reset it through LastError first.
        /// </summary>
        private string last_error;

        /// <summary>
        /// Private so that instances come only from CreateApplication, which fills oApp.
        /// </summary>
        private Excel()
        {

        }

        /// <summary>
        /// Quits Excel if Quit was never called; Quit suppresses finalization, so after an explicit
        /// Quit this does not run.
        /// </summary>
        ~Excel()
        {
            Quit();
        }

        public string LastError
        {
            get
            {
                return last_error;
            }
            set
            {
                last_error = value;
            }
        }

        /// <summary>
        /// Shares its name with the System.Exception type; inside the catch blocks the call
        /// Exception(ex) resolves to this method, which writes the whole exception, stack trace
        /// included, to standard output.
        /// </summary>
        private void Exception(Exception ex)
        {
            Console.WriteLine(ex.ToString());
        }

        /// <summary>
        /// Failures here reach the caller instead of LastError: if the ProgID isn't registered,
        /// GetTypeFromProgID returns null and CreateInstance throws. The application starts hidden
        /// until Visible is set.
        /// </summary>
        public static Excel CreateApplication()
        {
            Excel excel = new Excel();
            try
            {
                // Create a new instance of Excel.
                Type TO = Type.GetTypeFromProgID("Excel.Application");
                excel.oApp = Activator.CreateInstance(TO);
                excel.SetProperty(excel.oApp, "Visible", false);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return excel;
        }

        public bool CreateWorkbook()
        {
            // The helpers catch their own exceptions and return null, so a failure in these calls
            // shows up as a null oBooks or oBook plus a LastError message rather than reaching
            // this catch.
            try
            {
                // Get the Workbooks collection.
                oBooks = GetProperty(oApp, "Workbooks");

                // Create a new workbook.
                oBook = InvokeMethod(oBooks, "Add", null);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            oSheets = GetProperty(oBook, "Worksheets");
            // Worksheets is 1-based, so Item 1 is the first sheet; oSheet keeps its old value when
            // the collection is null.
            if (oSheets != null) oSheet = GetProperty(oSheets, "Item", 1);

            if (oApp != null) SetProperty(oApp, "UserControl", true);
            return true;
        }

        public bool OpenWorkbook(string file_name)
        {
            try
            {

                object Missing = Type.Missing;
                oBooks = GetProperty(oApp, "Workbooks");
                // Open takes the file name followed by 14 Type.Missing placeholders, which fill
                // the remaining optional parameters by position so each keeps Excel's default.
                oBook = InvokeMethod(oBooks, "Open", new object[] { file_name ,
                    Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing,Missing, });
                // InvokeMethod swallows its own exceptions and returns null, so a failed open
                // returns false here with LastError already set.
                if (oBook == null) return false;
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            oSheets = GetProperty(oBook, "Worksheets");
            if (oSheets != null) oSheet = GetProperty(oSheets, "Item", 1);

            if (oApp != null) SetProperty(oApp, "UserControl", true);
            return true;
        }


        /// <summary>
        /// Write-only; setting true shows the application that CreateApplication started hidden.
        /// </summary>
        public bool Visible
        {
            set
            {
                try
                {
                    // Make the object visible.
                    SetProperty(oApp, "Visible", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Writes one cell on the first worksheet without touching the current range oCells. The
        /// address is the column letter followed by the row, e.g. Row 12 and Col 'C' give "C12"; a
        /// char holds one letter, so only columns A to Z can be reached.
        /// </summary>
        public bool Cell(int Row, char Col, object Value)
        {
            try
            {
                // Get the range of the cell.
                object oCell = GetProperty(oSheet, "Range",
                    Col.ToString() + Row.ToString(), System.Reflection.Missing.Value);

                // Set the value of the cell.
                SetProperty(oCell, "Value", Value);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the current range that Offset, Borders, Font and the setters use. The two
        /// corners form a rectangle, e.g. "A1" and "C3" cover nine cells; a null argument becomes
        /// Missing.Value, so Range(s1, null) is the single reference s1.
        /// </summary>
        public bool Range(string s1, string s2)
        {
            try
            {
                // Get the Range property of the worksheet.
                oCells = GetProperty(oSheet, "Range",
                    (s1 == null) ? System.Reflection.Missing.Value : s1,
                    (s2 == null) ? System.Reflection.Missing.Value : s2);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            return true;
        }

        public bool Offset(int RowOffset, int CollumnOffset)
        {
            try
            {
                // Offset is relative to the current oCells and replaces it, so calls add up: from
                // A1, Offset(1, 0) then Offset(0, 2) ends at C2, and the range keeps its size.
                oCells = GetProperty(oCells, "Offset", RowOffset, CollumnOffset);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Typed shortcuts that name the border property, so a weight value can't be passed as a
        /// line style.
        /// </summary>
        public bool Borders_LineStyle(XlBordersIndex border, XlLineStyle Value)
        {
            return Borders(border, "LineStyle", Value);
        }
        public bool Borders_Weight(XlBordersIndex border, XlBorderWeight Value)
        {
            return Borders(border, "Weight", Value);
        }
        public bool Borders(XlBordersIndex border, string porperty, object Value)
        {
            try
            {
                // Borders is indexed by the edge code, e.g. xlEdgeBottom (9) selects the bottom
                // edge of the whole current range.
                object oBorders = GetProperty(oCells, "Borders", border);
                SetProperty(oBorders, porperty, Value);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets Value2 on the whole current range, so every cell of a multi-cell range gets the
        /// same string.
        /// </summary>
        public string Value2
        {
            set
            {
                try
                {
                    // Set the value of the cells.
                    SetProperty(oCells, "Value2", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Font's return value is dropped here, so a failure is visible only through LastError.
        /// </summary>
        public bool FontBold
        {
            set
            {
                Font("Bold", value);
            }
        }

        public int FontSize
        {
            set
            {
                Font("Size", value);
            }
        }


        /// <summary>
        /// Fetches the range's Font object and sets the named property on it; FontSize = 14, for
        /// example, arrives as Font("Size", 14).
        /// </summary>
        public bool Font(string porperty, object Value)
        {
            try
            {
                object oFont = GetProperty(oCells, "Font");
                SetProperty(oFont, porperty, Value);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies to every cell of the current range; the enum's number, e.g. -4108 for center, is
        /// what Excel receives.
        /// </summary>
        public XlVAlign VerticalAlignment
        {
            set
            {
                try
                {
                    SetProperty(oCells, "VerticalAlignment", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        public XlHAlign HorizontalAlignment
        {
            set
            {
                try
                {
                    SetProperty(oCells, "HorizontalAlignment", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Sets the width of every column that the current range spans.
        /// </summary>
        public float ColumnWidth
        {
            set
            {
                try
                {
                    SetProperty(oCells, "ColumnWidth", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        /// <summary>
        /// Row number of the current range's first row. If the lookup fails, the helper returns
        /// null and unboxing it throws, which is caught here, so -1 signals failure.
        /// </summary>
        public int Row
        {
            get
            {
                try
                {
                    object oRow = GetProperty(oCells, "Row");
                    return (int)oRow;
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
                return -1;
            }
        }

        /// <summary>
        /// Format code applied to every cell of the current range, e.g. "0.00" for two decimals.
        /// </summary>
        public string NumberFormat
        {
            set
            {
                try
                {
                    SetProperty(oCells, "NumberFormat", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        public bool WrapText
        {
            set
            {
                try
                {
                    SetProperty(oCells, "WrapText", value);
                }
                catch (Exception ex)
                {
                    last_error = ex.Message;
                    // Handle the error.
                    Exception(ex);
                }
            }
        }

        #region SaveAs

        /// <summary>
        /// Returns false without a workbook, an application or a non-empty name, and leaves
        /// LastError untouched in that case.
        /// </summary>
        public bool SaveAs(string file_name)
        {
            if (oBook == null || oApp == null || file_name == null || file_name.Length == 0) return false;
            try
            {
                // Calls InvokeMember directly rather than through InvokeMethod, so exceptions
                // reach the catch below and yield false. The 12 arguments are positional: the
                // name, xlWorkbookNormal as the file format, and xlShared seventh as the access
                // mode; the Missing entries keep Excel's defaults.
                oBook.GetType().InvokeMember("SaveAs",
                    System.Reflection.BindingFlags.InvokeMethod,
                    null,
                    oBook,
                    new object[] { file_name, 
				    XlFileFormat.xlWorkbookNormal, 
				    Type.Missing, 
				    Type.Missing,
				    Type.Missing,
				    Type.Missing, 
				    XlSaveAsAccessMode.xlShared, 
				    Type.Missing, 
				    Type.Missing,Type.Missing,
				    Type.Missing,
				    Type.Missing 
			    });
            }
            catch (System.Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same guards and call shape as SaveAs, but with xlUnicodeText (42) as the format and
        /// every other argument Missing, so no access mode is given.
        /// </summary>
        public bool SaveAsTxt(string file_name)
        {
            if (oBook == null || oApp == null || file_name == null || file_name.Length == 0) return false;
            try
            {
                oBook.GetType().InvokeMember("SaveAs",
                    System.Reflection.BindingFlags.InvokeMethod,
                    null,
                    oBook,
                    new object[] { 
                    file_name, 
				    XlFileFormat.xlUnicodeText, 
				    Type.Missing, 
				    Type.Missing,
				    Type.Missing,
				    Type.Missing, 
				    Type.Missing, 
				    Type.Missing, 
				    Type.Missing,Type.Missing,
				    Type.Missing,
				    Type.Missing,
			    });
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }

            return true;
        }
        #endregion

        public bool Close()
        {
            if (oBook == null) return false;
            try
            {
                // The first argument, false, closes without saving, so changes not written by
                // SaveAs or SaveAsTxt are lost.
                oBook.GetType().InvokeMember("Close",
                    System.Reflection.BindingFlags.InvokeMethod,
                    null,
                    oBook,
                    new object[] { false, null, null });
                oBook = null;
            }
            catch (Exception ex)
            {
                // Cleared on failure too, so a repeated Close returns false at the guard instead
                // of trying again.
                oBook = null;
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return false;
            }
            return true;
        }

        public bool Quit()
        {
            if (oApp == null) return false;
            // Suppressed before the call so the finalizer won't run Quit again, even if this
            // attempt fails.
            GC.SuppressFinalize(this);
            try
            {
                // Call Application.Quit.
                oApp.GetType().InvokeMember("Quit",
                    System.Reflection.BindingFlags.InvokeMethod, null, oApp, null);
                oApp = null;

            }
            catch (Exception ex)
            {
                // Dropped even on failure, so later Quit calls return false without contacting
                // Excel.
                oApp = null;
                // Handle the error.
                last_error = ex.Message;
                Exception(ex);
                return false;
            }
            return true;
        }



        /// <summary>
        /// Every setter and wrapper goes through here; exceptions, including the
        /// NullReferenceException when obj is null, are caught and recorded, so callers never see a
        /// property write fail.
        /// </summary>
        private void SetProperty(object obj, string sProperty, object oValue)
        {
            try
            {
                obj.GetType().InvokeMember(sProperty,
                    System.Reflection.BindingFlags.SetProperty, null, obj, new object[] { oValue });
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
            }

        }

        /// <summary>
        /// Property read with one index argument, e.g. Worksheets.Item(1); returns null on any
        /// failure, with LastError set.
        /// </summary>
        private object GetProperty(object obj, string sProperty, object oValue)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty,
                    System.Reflection.BindingFlags.GetProperty, null, obj, new object[] { oValue });
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Two-argument form used for Range and Offset; callers pass Missing.Value for an omitted
        /// argument.
        /// </summary>
        private object GetProperty(object obj, string sProperty, object oValue1, object oValue2)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty,
                    System.Reflection.BindingFlags.GetProperty, null, obj, new object[] { oValue1, oValue2 });
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Plain property read with no arguments; returns null on failure.
        /// </summary>
        private object GetProperty(object obj, string sProperty)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty,
                    System.Reflection.BindingFlags.GetProperty, null, obj, null);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// A null oParam calls the method with no arguments; CreateWorkbook relies on this for
        /// Workbooks.Add.
        /// </summary>
        private object InvokeMethod(object obj, string sProperty, object[] oParam)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty,
                    System.Reflection.BindingFlags.InvokeMethod, null, obj, oParam);
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Wraps a single argument in an array; a bare null literal resolves to the object[]
        /// overload instead of this one.
        /// </summary>
        private object InvokeMethod(object obj, string sProperty, object oValue)
        {
            try
            {
                return obj.GetType().InvokeMember(sProperty,
                    System.Reflection.BindingFlags.InvokeMethod, null, obj, new object[] { oValue });
            }
            catch (Exception ex)
            {
                last_error = ex.Message;
                // Handle the error.
                Exception(ex);
                return null;
            }
        }
    }
}

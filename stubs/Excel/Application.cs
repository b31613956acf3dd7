// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): the application
// object. Excel and COM are not to be had here; this stand-in does the work with NPOI. Only the
// members the program calls exist (Workbooks, Visible, Quit).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Platform argument of Workbooks.Open; only used to open text files in Excel.</summary>
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    /// <summary>The Excel application as the program sees it.</summary>
    public interface Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    /// <summary>
    /// A new "Excel instance". There is no Excel window here: where the program makes the
    /// application visible to hand the workbook to the user, every workbook that is open for
    /// writing is saved to the file it was opened from (see Workbooks.SaveAll).
    /// </summary>
    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        private bool visible;

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    workbooks.SaveAll();
            }
        }

        /// <summary>Ends the instance: open workbooks are closed without saving.</summary>
        public void Quit()
        {
            workbooks.CloseAll();
        }
    }
}

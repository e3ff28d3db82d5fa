/*
 * Contract for a report that is filtered by a CriteriaCollection, capped by MaxOutRows and built
 * by MakeReport, then written out as HTML text or to an HTML, XML or Doc file, each Boolean result
 * signalling success.
 */
using System;

using CyraTia.DataBase;

namespace Torbetra.AdminConsole.Analytic
{
    public interface IAnalyseReport
    {
        String ReportName { get; }
        Boolean IsSaveFilter { get; }
        AnalyseReportType ReportType { get; }

        Boolean IsFilterSupported( AnalyseFilters filter );

		CriteriaCollection Filter { get; set; }
        Int32 MaxOutRows { get; set; }
        
        Boolean MakeReport();
        
        String ReportToHtml();
        Boolean ReportToHtml( String file_name );
        Boolean ReportToXml( String file_name );
        Boolean ReportToDoc( String file_name );
    }
}

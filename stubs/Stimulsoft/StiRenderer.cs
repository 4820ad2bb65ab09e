// A stand-in for the Stimulsoft report engine, not the real engine: "rendering" here only walks each
// data band over the rows of its data source and raises BeforePrint on the band's texts for each row,
// so that the program's handlers run with the data source at that row. Nothing is laid out or drawn.
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Engine
{
    internal static class StiRenderer
    {
        internal static void Render(StiReport report)
        {
            foreach (StiPage page in report.Pages)
            {
                foreach (StiComponent component in page.Components)
                {
                    StiDataBand band = component as StiDataBand;
                    if (band == null) continue;
                    StiDataSource source = report.DataSources.Find(item => item.Name == band.DataSourceName);
                    if (source == null || source.DataTable == null) continue;
                    for (int row = 0; row < source.DataTable.Rows.Count; row++)
                    {
                        source.Position = row;
                        foreach (StiComponent child in band.Components)
                        {
                            StiText text = child as StiText;
                            if (text != null) text.RaiseBeforePrint();
                        }
                    }
                    source.Position = 0;
                }
            }
        }
    }
}

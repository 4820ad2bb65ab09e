// A stand-in for the Stimulsoft report engine, not the real engine: StiReport.Load reads the stand-in's own
// report file, plain XML (whatever the file's extension, .mrt or .mrz); it cannot read the real engine's files.
//
//   <Report ReportName="Invoice">
//     <Variable Name="pv_TaxCode">default value</Variable>
//     <DataSource Name="ReportFile" />
//     <Page PageWidth="21" PageHeight="29.7">
//       <DataBand DataSourceName="ReportFile" Height="0.5">
//         <Text Name="Text1" Left="0" Top="0" Width="3" Height="0.5">{ReportFile.Column}</Text>
//       </DataBand>
//     </Page>
//   </Report>
//
// Every element but Variable and DataSource is a component named as its class less "Sti" (Page, ReportTitleBand,
// HeaderBand, DataBand, PageFooterBand, ReportSummaryBand, Text, VerticalLinePrimitive, RectanglePrimitive,
// StartPointPrimitive, EndPointPrimitive). Its attributes set its public text, number, true/false or enumeration
// properties by name (numbers in invariant culture); a page's or band's child elements are its components; a
// Text element's content is its text. Variable values are read as text.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Base
{
    internal static class StiReportFile
    {
        /// <summary>Replaces the report's pages, variables, data sources and name with those of the file.</summary>
        internal static void Read(StiReport report, string path)
        {
            XElement root = XDocument.Load(path).Root;
            if (root.Name.LocalName != "Report")
                throw new InvalidDataException(path + " is not a report file of the stand-in report engine.");
            report.Pages.Clear();
            report.Dictionary.Variables.Clear();
            report.Dictionary.DataSources.Clear();
            report.ReportName = (string)root.Attribute("ReportName");
            foreach (XElement element in root.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "Variable":
                        report.Dictionary.Variables[(string)element.Attribute("Name")] = element.Value;
                        break;
                    case "DataSource":
                        report.Dictionary.DataSources.Add(new StiDataSource(report, (string)element.Attribute("Name")));
                        break;
                    default:
                        StiPage page = ReadComponent(element) as StiPage;
                        if (page == null)
                            throw new InvalidDataException(path + ": <" + element.Name.LocalName + "> cannot stand in a report.");
                        report.Pages.Add(page);
                        break;
                }
            }
        }

        private static StiComponent ReadComponent(XElement element)
        {
            Type type = typeof(StiComponent).Assembly.GetType("Stimulsoft.Report.Components.Sti" + element.Name.LocalName);
            if (type == null || type.IsAbstract || !typeof(StiComponent).IsAssignableFrom(type))
                throw new InvalidDataException("<" + element.Name.LocalName + "> is not a report component.");
            ConstructorInfo withRectangle = type.GetConstructor(new[] { typeof(RectangleD) });
            StiComponent component = withRectangle != null
                ? (StiComponent)withRectangle.Invoke(new object[] { new RectangleD(0, 0, 0, 0) })
                : (StiComponent)Activator.CreateInstance(type);
            foreach (XAttribute attribute in element.Attributes())
            {
                PropertyInfo property = type.GetProperty(attribute.Name.LocalName);
                Type valueType = property != null ? property.PropertyType : null;
                if (property == null || property.GetSetMethod() == null
                    || !(valueType == typeof(string) || valueType == typeof(double) || valueType == typeof(int) || valueType == typeof(bool) || valueType.IsEnum))
                    throw new InvalidDataException("<" + element.Name.LocalName + "> has no settable " + attribute.Name.LocalName + ".");
                object value = valueType.IsEnum
                    ? Enum.Parse(valueType, attribute.Value)
                    : Convert.ChangeType(attribute.Value, valueType, CultureInfo.InvariantCulture);
                property.SetValue(component, value, null);
            }
            StiContainer container = component as StiContainer;
            if (container != null)
            {
                foreach (XElement child in element.Elements())
                    container.Components.Add(ReadComponent(child));
            }
            else if (component is StiText)
            {
                ((StiText)component).Text = element.Value;
            }
            return component;
        }
    }
}

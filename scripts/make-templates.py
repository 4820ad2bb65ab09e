#!/usr/bin/env python3
"""Writes the report templates RALNOBEX loads, in the report stand-in's own XML (stubs/Stimulsoft/StiReportFile.cs),
into 003_RALNOBEX/REPORTS (Vietnamese), REPORT_EN and REPORT_JA: the folders EZInstance.UserReportPath gives for
report languages 0, 1 and 2. Each template names the data the program registers for it; the report's name carries
the language. Run from the repository root: python3 scripts/make-templates.py"""
import os
import re
from xml.sax.saxutils import quoteattr

LANGUAGES = {'REPORTS': 'vi', 'REPORT_EN': 'en', 'REPORT_JA': 'ja'}

# The report viewers register their table under their ReportFile (FormReportViewer.OnPrint and the viewers'
# own OnPrint); a viewer adds ".mrt" unless the name ends with it. The menu's names are 70_reports.sql's
# repo_file; the drill-down viewers get theirs from the code.
DRILL_DOWN = [
    'KCT01NB.mrt', 'KCT01.mrt', 'FormKBL01CNViewer.mrt', 'KCT04_MH.mrt', 'kct04pt_New.mrt', 'FormKCH13.mrt',
    'GRPTKCT04MHCT.mrt', 'KCT04CNViewer.mrt', 'VCT01R.mrt', 'ReportForms.VCT01.mrt', 'VCT01/VCT.mrt', 'VCT01.mrt',
    'VCD15.mrt', 'Rptx\\VCD\\RptVCD01_Detail.mrt', 'ReportFile/VCT01V.mrt', 'DXV01-HD_CD.mrt', 'VCT01HD_Detail.mrt',
    'SA_Rpt_VCT01HD_MA.mrt', 'RTH01Y.mrt', 'Solladex/VCT01HD.mrt', 'ZZRP00270.mrt', 'WCT01.mrt', 'EXP_DM_01.MRT',
    'KCT01NB.rpt', 'KCT071_2', 'KCT072_2', 'KCT072.1', 'KCT04TU.RDT', 'TBC13L', 'KCT04_MH', 'EPTR_KT_KTH12_Group',
    'KCT01_NT.repx', 'VCT01NBPage', 'VCT02-T', 'VTH01H_Detail', 'VCT01HD', 'WCT01', 'WCF02', 'Report/KCT11',
]

# The vouchers (dm_ct.FileBaoCao, EZPrintInvoiceLib.On<family>Print), the barcode editors and the labour
# contracts: the print code adds ".mrt" to the name and registers the data named here.
MASTER_DETAIL = ['mahang2', 'mahang']
JOURNAL = MASTER_DETAIL + ['mahangGhiSo']
PRINTED = {
    'CTKT': ['mayin', 'mahangGhiSo', 'mayin2', 'mahangGhiSo2'], 'CTNB': ['mayin', 'mahangGhiSo'],
    'CTBH': JOURNAL, 'CTGTGT': JOURNAL, 'CTMH': JOURNAL, 'CTNX': JOURNAL,
    'CTSX': MASTER_DETAIL, 'CTTP': MASTER_DETAIL, 'CTKHO': MASTER_DETAIL, 'CTVAT': [], 'DMPBCT': [],
    'PHIEUGIAOVANXUATKHAU.MRT': MASTER_DETAIL, 'CTKHONeveInSanCoBarcode.mrt': MASTER_DETAIL,
    'DMHDLD': [], 'SmallInvoice': [],
}


def menu_reports():
    with open('002_NorvaVel/db/70_reports.sql', encoding='utf-8') as sql:
        return re.findall(r"\(\d+, '\w+'(?:, '[^']*'){5}, '([^']*)'", sql.read())


def templates():
    found = {}
    for name in menu_reports() + DRILL_DOWN:
        path = name.replace('\\', '/')
        found.setdefault(path if path.lower().endswith('.mrt') else path + '.mrt', []).append(name)
    for name, data in PRINTED.items():
        found[name + '.mrt'] = data
    return found.items()


def main():
    for folder, language in LANGUAGES.items():
        for path, data in templates():
            target = os.path.join('003_RALNOBEX', folder, *path.split('/'))
            os.makedirs(os.path.dirname(target), exist_ok=True)
            title = os.path.basename(path)[:-4] + ' (' + language + ')'
            with open(target, 'w', encoding='utf-8', newline='\n') as out:
                out.write('<Report ReportName=%s>%s</Report>\n'
                          % (quoteattr(title), ''.join('<DataSource Name=%s/>' % quoteattr(d) for d in data)))


main()

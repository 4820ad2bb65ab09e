#!/usr/bin/env python3
"""Writes, for each form class whose InitializeComponent reads a ComponentResourceManager, a .resx with the
entries it reads: a control's ".Value" is DBNull (what the designer puts in a form's resources for an empty
value box), every other entry a null (ResXNullRef; a missing image or icon stays blank). One .resx per class, beside the file whose first type is the class
(the SDK names the resource after that file's first type). Usage (from 003_RALNOBEX): python3 ../scripts/make-resx.py <the built .cs files>"""
import re, sys, os, collections
HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''
# DBNull.Value as BinaryFormatter writes it.
DBNULL = 'AAEAAAD/////AQAAAAAAAAAEAQAAAB9TeXN0ZW0uVW5pdHlTZXJpYWxpemF0aW9uSG9sZGVyAwAAAAREYXRhCVVuaXR5VHlwZQxBc3NlbWJseU5hbWUBAAEICgIAAAAGAgAAAAAL'
def entry(k):
    if k.endswith('.Value'):
        return '  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64"><value>%s</value></data>\n' % (esc(k), DBNULL)
    return '  <data name="%s" type="System.Resources.ResXNullRef, System.Windows.Forms"><value /></data>\n' % esc(k)
def esc(s): return s.replace('&','&amp;').replace('<','&lt;').replace('>','&gt;').replace('"','&quot;')
files = sys.argv[1:]
keys = collections.defaultdict(set)      # class full name -> keys
first = {}                                # file -> first type full name
for f in files:
    t = open(f, encoding='utf-8-sig', errors='replace').read()
    t_nc = re.sub(r'//.*', '', t)
    ns = re.search(r'^\s*namespace\s+([\w.]+)', t_nc, re.M)
    m = re.search(r'\b(?:class|struct|interface|enum)\s+(\w+)', t_nc)
    if m: first[f] = ((ns.group(1) + '.') if ns else '') + m.group(1)
    for cm in re.finditer(r'(?:(\w+)\s*=\s*)?new\s+(?:global::)?(?:System\.ComponentModel\.)?ComponentResourceManager\(\s*\(?\s*typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)', t_nc):
        cls = cm.group(2).split('.')[-1]
        full = ((ns.group(1) + '.') if ns else '') + cls
        var = re.escape(cm.group(1) or 'resources')
        keys[full].update(re.findall(r'\b' + var + r'\.(?:GetObject|GetString)\("([^"]*)"', t_nc))
byfirst = collections.defaultdict(list)
for f, c in first.items(): byfirst[c].append(f)
for cls, ks in sorted(keys.items()):
    cands = sorted(byfirst.get(cls, []), key=lambda f: (('.Designer' in f), len(f)))
    if not cands:
        print('no file starts with', cls, file=sys.stderr); continue
    out = cands[0][:-3] + '.resx'
    body = ''.join(entry(k) for k in sorted(ks))
    open(out, 'w', encoding='utf-8').write(HEAD + body + '</root>\n')

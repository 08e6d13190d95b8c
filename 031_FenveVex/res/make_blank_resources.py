#!/usr/bin/env python3
# Writes res/<base name>.resources: a blank placeholder for every resource the code of src/ reads
# (no .resx exists), one file per base name read. Keys are the names the code asks for (the id text
# for a StringTable key): a 1x1 blank icon, a 1x1 blank bitmap, or the key itself as text. Prints
# the EmbeddedResource items. Needs Mono's resgen. Run from 031_FenveVex.
import base64, os, re, subprocess, struct, zlib

src = 'src'
files = {}
for dp, dn, fn in os.walk(src):
    for f in fn:
        if f.endswith('.cs'):
            files[os.path.join(dp, f)] = open(os.path.join(dp, f), encoding='utf-8-sig').read()
namespace = {}
for text in files.values():
    spaces = [(m.start(), m.group(1)) for m in re.finditer(r'^\s*namespace\s+([\w.]+)', text, re.M)]
    for m in re.finditer(r'\bclass\s+(\w+)', text):
        namespace.setdefault(m.group(1), ([n for p, n in spaces if p < m.start()] or [''])[-1])

KEY = r'(?:StringTable\.GetString\(\s*(-?\d+)\s*\)|"([^"]*)")'
MANAGER = (r'ComponentResourceManager\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)\s*\)|new\s+(?:global::)?(?:System\.Resources\.)?ResourceManager\('
           + r'(?:' + KEY + r'|typeof\((\w+)\))')
READ = r'(?:resources|ResourceManager|\))\.(GetObject|GetString)\(\s*' + KEY
bases = {'LocalizedResources': {}}
for text in files.values():
    # A read belongs to the manager made last before it in the same file.
    made = []
    for m in re.finditer(MANAGER, text):
        name = (m.group(1) or m.group(4) or '').split('.')[-1]
        base = (namespace.get(name, '') + '.' + name).lstrip('.') if name else m.group(2) or m.group(3)
        made.append((m.start(), base))
        bases.setdefault(base, {})
    for m in re.finditer(READ, text):
        owner = [b for p, b in made if p < m.start()]
        if not owner:
            continue
        key = m.group(2) or m.group(3)
        if m.group(1) == 'GetString':
            kind = 'String'
        else:
            before = text[max(0, m.start() - 160):m.start()].split(';')[-1].split('}')[-1]
            kind = 'Icon' if re.search(r'\bIcon\s*(\)|Get)', before) else 'Bitmap'
        bases[owner[-1]][key] = kind
    for m in re.finditer(r'LocalizedResources\.Get(Bitmap|String)(\d+)\(\s*\)', text):
        bases['LocalizedResources'][m.group(1) + m.group(2)] = m.group(1) if m.group(1) == 'String' else 'Bitmap'

def png(w, h):
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    raw = b''.join(b'\0' + b'\0\0\0\0' * w for _ in range(h))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))

dib = struct.pack('<IiiHHIIiiII', 40, 1, 2, 1, 32, 0, 0, 0, 0, 0, 0) + b'\0' * 8
icon = struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', 1, 1, 0, 0, 1, 32, len(dib), 22) + dib
blobs = {'Icon': ('System.Drawing.Icon, System.Drawing', icon), 'Bitmap': ('System.Drawing.Bitmap, System.Drawing', png(1, 1))}
head = ['<?xml version="1.0" encoding="utf-8"?><root>',
        '<resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>',
        '<resheader name="version"><value>2.0</value></resheader>',
        '<resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms</value></resheader>',
        '<resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms</value></resheader>']
for base in sorted(bases):
    out = list(head)
    for key, kind in sorted(bases[base].items()):
        if kind == 'String':
            out.append('<data name="%s" xml:space="preserve"><value>%s</value></data>' % (key, key))
        else:
            typ, data = blobs[kind]
            out.append('<data name="%s" type="%s" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>'
                       % (key, typ, base64.b64encode(data).decode()))
    out.append('</root>')
    open('/tmp/blank.resx', 'w').write('\n'.join(out))
    subprocess.check_call(['resgen', '/tmp/blank.resx', 'res/%s.resources' % base], stdout=subprocess.DEVNULL)
    print('    <EmbeddedResource Include="res/%s.resources" LogicalName="%s.resources" />' % (base, base))

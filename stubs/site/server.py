#!/usr/bin/env python3
"""Stand-in for the program's web site (Lib.Const.UrlSite) and its dictionary API, on this machine.

Written from the calls the code makes:
  GET  /studies/player           the study list as XML (FrmDownload): one <w_study> per folder of DATA/studies,
                                 category and logo from DATA/studies.tsv (sys_name, category_name, logo file)
  GET  /download/<sys_name>.zip  that study folder zipped on the fly, files at the zip root (FrmDownload.WBInstall)
  GET  /logo/<file>              a picture of DATA/logo, named by path_logo
  POST /api/sync_my_dic          form fields login, password, my_abc (the JSON array CMyAbc.GetMyAbc builds);
                                 merged per fword with the list kept for that login under STORE (the later
                                 dt_change, or dt_create when it is null, wins), saved and answered
  GET  /api/dic                  the dictionary (Lib.model.Abc.DownloadAbc), built from DATA/dic.tsv
Requests sent to it as an HTTP proxy (an absolute URL in the request line, any host) are routed by the
URL's path alone, so http://dictionary.example/api/dic reaches /api/dic.
At start it writes the missing eng/slow/rus WAV tracks of each study from its study.xml: 8 kHz mono 8-bit,
Length tenths long, a tone inside each phrase's marks, silence elsewhere.

Start: python3 stubs/site/server.py [--port 8765] [--data DIR] [--store DIR]
"""
import argparse, io, json, math, os, re, tempfile, threading, wave, zipfile
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote, urlsplit

W_FIELDS = ('word', 'tr_main', 'tr_name', 'tr_derive', 'tr_detail', 'tr_add')
ABC_FIELDS = ('fword', 'status', 'dt_create', 'dt_change', 'dt_known')
LOCK = threading.Lock()
args = None


def studies_dir():
    return os.path.join(args.data, 'studies')


def make_wavs(folder):
    root = ET.parse(os.path.join(folder, 'study.xml')).getroot()
    for f in root.findall('Files/File'):
        typ = f.get('Type')
        path = os.path.join(folder, typ + '.wav')
        if typ not in ('eng', 'slow', 'rus') or os.path.exists(path):
            continue
        data = bytearray([128]) * (int(f.get('Length')) * 800)
        for n, pos in enumerate(root.findall('Recs/Rec/Mark/' + typ)):
            period = (20, 16, 10, 8, 25)[n % 5]  # 400, 500, 800, 1000, 320 Hz
            for i in range(int(pos.get('Start')) * 800, min(int(pos.get('End')) * 800, len(data))):
                data[i] = 128 + int(60 * math.sin(2 * math.pi * i / period))
        with wave.open(path, 'wb') as w:
            w.setnchannels(1), w.setsampwidth(1), w.setframerate(8000)
            w.writeframes(bytes(data))


def study_list(host):
    catalogue = {}
    with open(os.path.join(args.data, 'studies.tsv'), encoding='utf-8') as f:
        for line in f:
            if not line.startswith('#'):
                c = (line.rstrip('\n').split('\t') + ['', ''])[:3]
                catalogue[c[0]] = c[1:]
    root = ET.Element('w_studys')
    for name in sorted(os.listdir(studies_dir())):
        xml = os.path.join(studies_dir(), name, 'study.xml')
        if not os.path.isfile(xml):
            continue
        category, logo = catalogue.get(name, ('', ''))
        w = ET.SubElement(root, 'w_study')
        for tag, value in (('path_logo', logo and 'http://%s/logo/%s' % (host, quote(logo))),
                           ('category_name', category),
                           ('study_name', ET.parse(xml).getroot().find('Info').get('Name')),
                           ('sys_name', name),
                           ('path_download', 'download/%s.zip' % quote(name))):
            ET.SubElement(w, tag).text = value
    return ET.tostring(root, encoding='utf-8', xml_declaration=True)


def zip_study(name):
    buf = io.BytesIO()
    folder = os.path.join(studies_dir(), name)
    with zipfile.ZipFile(buf, 'w', zipfile.ZIP_DEFLATED) as z:
        for file in sorted(os.listdir(folder)):
            if os.path.isfile(os.path.join(folder, file)):
                z.write(os.path.join(folder, file), file)
    return buf.getvalue()


def dic_rows():
    families = {}  # fword -> members: [word, forms, tr_main, tr_name, tr_derive, tr_detail, tr_add]
    with open(os.path.join(args.data, 'dic.tsv'), encoding='utf-8') as f:
        for line in f:
            if line.strip() and not line.startswith('#'):
                c = (line.rstrip('\n').split('\t') + [''] * 8)[:8]
                families.setdefault(c[0], []).append(c[1:])
    rows = []
    for fnum, (fword, members) in enumerate(families.items(), 1):
        slots = {}
        for i in range(4):
            m = members[i] if i < len(members) else [''] * 7
            for name, value in zip(W_FIELDS, [m[0]] + m[2:]):
                slots['w%d_%s' % (i + 1, name)] = value or 'null'
        for m in members:
            for word in [m[0]] + m[1].split():
                rows.append(dict(fnum=str(fnum), word=word, fword=fword, **slots))
    return rows


def when(rec):
    s = rec.get('dt_change') or rec.get('dt_create')
    if not isinstance(s, str):
        return datetime.min
    d = datetime.fromisoformat(re.sub(r'(\.\d{6})\d+', r'\1', s).replace('Z', '+00:00'))
    return d.astimezone().replace(tzinfo=None) if d.tzinfo else d


def sync(login, posted):
    path = os.path.join(args.store, quote(login, safe='') + '.json')
    with LOCK:
        merged = {}
        if os.path.exists(path):
            with open(path, encoding='utf-8') as f:
                merged = {r['fword']: r for r in json.load(f)}
        for r in posted:
            r = {k: r.get(k) for k in ABC_FIELDS}
            if r['fword'] not in merged or when(r) >= when(merged[r['fword']]):
                merged[r['fword']] = r
        out = [merged[k] for k in sorted(merged)]
        with open(path + '.tmp', 'w', encoding='utf-8') as f:
            json.dump(out, f, ensure_ascii=False)
        os.replace(path + '.tmp', path)
    return out


class Handler(BaseHTTPRequestHandler):
    def send(self, code, body, ctype='text/plain; charset=utf-8'):
        body = body.encode('utf-8') if isinstance(body, str) else body
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path = unquote(urlsplit(self.path).path)
        m = re.fullmatch(r'/(download|logo)/([^/]+)', path)
        if path == '/studies/player':
            self.send(200, study_list(self.headers.get('Host', '127.0.0.1:%d' % args.port)), 'text/xml; charset=utf-8')
        elif path == '/api/dic':
            self.send(200, json.dumps({'data': dic_rows()}), 'application/json; charset=utf-8')
        elif m and m[1] == 'download' and m[2].endswith('.zip') and m[2][:-4] in os.listdir(studies_dir()):
            self.send(200, zip_study(m[2][:-4]), 'application/zip')
        elif m and m[1] == 'logo' and m[2] in os.listdir(os.path.join(args.data, 'logo')):
            with open(os.path.join(args.data, 'logo', m[2]), 'rb') as f:
                self.send(200, f.read(), 'image/png')
        else:
            self.send(404, 'not found: ' + path)

    def do_POST(self):
        if urlsplit(self.path).path != '/api/sync_my_dic':
            return self.send(404, 'not found')
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8', 'replace')
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        if not form.get('login'):
            return self.send(403, 'Error: empty login')
        try:
            posted = json.loads(form.get('my_abc') or '[]')
            if not all(isinstance(r, dict) and isinstance(r.get('fword'), str) for r in posted):
                raise ValueError('every item needs a string fword')
            out = sync(form['login'], posted)
        except (ValueError, TypeError) as e:
            return self.send(400, 'Error: bad my_abc: %s' % e)
        self.send(200, json.dumps(out), 'application/json; charset=utf-8')


def main():
    global args
    here = os.path.dirname(os.path.abspath(__file__))
    p = argparse.ArgumentParser(description='Stand-in for the Player web site and dictionary API')
    p.add_argument('--port', type=int, default=8765)
    p.add_argument('--data', default=os.path.join(here, 'data'))
    p.add_argument('--store', default=os.path.join(tempfile.gettempdir(), 'player-site-store'))
    args = p.parse_args()
    os.makedirs(args.store, exist_ok=True)
    for name in os.listdir(studies_dir()):
        if os.path.isfile(os.path.join(studies_dir(), name, 'study.xml')):
            make_wavs(os.path.join(studies_dir(), name))
    server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    print('site stand-in on http://127.0.0.1:%d/ data %s store %s' % (args.port, args.data, args.store), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()

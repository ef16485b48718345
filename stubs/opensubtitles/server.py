#!/usr/bin/env python3
"""Stand-in for the subtitle service: an OpenSubtitles-style XML-RPC server on this machine.

Usage: python3 server.py LIBRARY_DIR [--port 80]

Serves XML-RPC at http://127.0.0.1:PORT/xml-rpc (LogIn, LogOut, SearchSubtitles,
GetSubLanguages) and each subtitle, gzip-compressed, at /download/<IDSubtitleFile>.gz.
LIBRARY_DIR holds, tab-separated, one row a line:
  catalogue.tsv: video file, SubLanguageID, SubRating, SubBad, subtitle file
                 (paths relative to LIBRARY_DIR; read again on each search)
  languages.tsv: SubLanguageID, LanguageName, ISO639
"""
import argparse
import gzip
import os
import re
import secrets
import struct
import time
from xmlrpc.server import SimpleXMLRPCRequestHandler, SimpleXMLRPCServer

CHUNK = 65536


def movie_hash(path):
    """Byte size plus the sums of the first and last 64 KiB as little-endian
    64-bit words (zero-padded), modulo 2**64, as 16 hex digits; and the size."""
    size = os.path.getsize(path)
    total = size
    with open(path, 'rb') as f:
        for offset in (0, max(0, size - CHUNK)):
            f.seek(offset)
            total += sum(struct.unpack('<%dQ' % (CHUNK // 8), f.read(CHUNK).ljust(CHUNK, b'\0')))
    return '%016x' % (total % 2 ** 64), size


class Service:
    def __init__(self, library, port):
        self.library = library
        self.port = port
        self.tokens = set()

    def _rows(self, name):
        with open(os.path.join(self.library, name), encoding='utf-8') as f:
            return [line.rstrip('\r\n').split('\t') for line in f if line.strip()]

    def _subtitle(self, number):
        """The gzip-compressed subtitle file of catalogue row `number` (from 1), or None."""
        rows = self._rows('catalogue.tsv')
        if not 1 <= number <= len(rows):
            return None
        with open(os.path.join(self.library, rows[number - 1][4]), 'rb') as f:
            return gzip.compress(f.read())

    def LogIn(self, username, password, language, useragent):
        start = time.time()
        token = secrets.token_hex(16)
        self.tokens.add(token)
        return {'token': token, 'status': '200 OK', 'seconds': time.time() - start}

    def LogOut(self, token):
        start = time.time()
        self.tokens.discard(token)
        return {'status': '200 OK', 'seconds': time.time() - start}

    def SearchSubtitles(self, token, queries):
        start = time.time()
        if token not in self.tokens:
            return {'status': '401 Unauthorized', 'data': [], 'seconds': time.time() - start}
        data, hashes = [], {}
        for number, (video, lang, rating, bad, subtitle) in enumerate(self._rows('catalogue.tsv'), 1):
            path = os.path.join(self.library, video)
            if path not in hashes:
                hashes[path] = movie_hash(path) if os.path.isfile(path) else None
            if hashes[path] is None:
                continue
            moviehash, size = hashes[path]
            if any(q.get('moviehash') == moviehash and int(q.get('moviebytesize', -1)) == size
                   and lang in q.get('sublanguageid', '').split(',') for q in queries):
                data.append({'IDSubtitleFile': str(number), 'SubLanguageID': lang,
                             'SubRating': rating, 'SubBad': bad,
                             'SubFileName': os.path.basename(subtitle),
                             'SubDownloadLink': 'http://127.0.0.1:%d/download/%d.gz' % (self.port, number)})
        return {'status': '200 OK', 'data': data, 'seconds': time.time() - start}

    def GetSubLanguages(self, language):
        start = time.time()
        data = [{'SubLanguageID': row[0], 'LanguageName': row[1], 'ISO639': row[2]}
                for row in self._rows('languages.tsv')]
        return {'data': data, 'seconds': time.time() - start}


class Handler(SimpleXMLRPCRequestHandler):
    rpc_paths = ('/xml-rpc',)

    def do_GET(self):
        match = re.fullmatch(r'/download/(\d+)\.gz', self.path)
        body = self.server.instance._subtitle(int(match.group(1))) if match else None
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header('Content-Type', 'application/x-gzip')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    parser = argparse.ArgumentParser(description='Stand-in subtitle server on 127.0.0.1.')
    parser.add_argument('library')
    parser.add_argument('--port', type=int, default=80)
    args = parser.parse_args()
    server = SimpleXMLRPCServer(('127.0.0.1', args.port), requestHandler=Handler, logRequests=False)
    server.register_instance(Service(os.path.abspath(args.library), args.port))
    print('serving on http://127.0.0.1:%d/xml-rpc' % args.port, flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()

#!/usr/bin/env python3
"""ARES / ADIS stand-in (not the real Czech registers): a small HTTP server on the loopback interface that answers
the ARES query darv_std.cgi?ico= (an address, or Pocet_zaznamu 0 for an unknown IČO) and the ADIS SOAP request
StatusNespolehlivyPlatceRequest (nespolehlivyPlatce ANO / NE, or NENALEZEN), looking each firm up in firms.csv.

Usage: registers.py PORT
"""
import csv, os, sys
import xml.etree.ElementTree as ElementTree
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse
from xml.sax.saxutils import escape, quoteattr

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'firms.csv'), encoding='utf-8') as f:
    FIRMS = list(csv.DictReader(f, delimiter=';'))

ARE = 'http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer/v_1.0.1'
DTT = 'http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.4'


def ares(ico):
    firm = next((f for f in FIRMS if f['ico'] == ico), None)
    record = '' if firm is None else (
        '<are:Zaznam><are:Obchodni_firma>%s</are:Obchodni_firma><are:ICO>%s</are:ICO><are:Identifikace><are:Adresa_ARES>'
        '<dtt:Nazev_obce>%s</dtt:Nazev_obce><dtt:Nazev_ulice>%s</dtt:Nazev_ulice><dtt:Cislo_domovni>%s</dtt:Cislo_domovni>'
        '<dtt:PSC>%s</dtt:PSC></are:Adresa_ARES></are:Identifikace></are:Zaznam>'
        % tuple(escape(firm[k]) for k in ('nazev', 'ico', 'mesto', 'ulice', 'cislo', 'psc')))
    return ('<?xml version="1.0" encoding="UTF-8"?><are:Ares_odpovedi xmlns:are="%s" xmlns:dtt="%s"><are:Odpoved>'
            '<are:Pocet_zaznamu>%d</are:Pocet_zaznamu>%s</are:Odpoved></are:Ares_odpovedi>' % (ARE, DTT, firm is not None, record))


def adis(request):
    dic = ''.join(e.text or '' for e in ElementTree.fromstring(request).iter() if e.tag.rsplit('}', 1)[-1] == 'dic').strip()
    firm = next((f for f in FIRMS if f['dic'] in (dic, 'CZ' + dic)), None)
    status = firm['nespolehlivy'] if firm else 'NENALEZEN'
    return ('<?xml version="1.0" encoding="UTF-8"?><soapenv:Envelope xmlns:soapenv="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soapenv:Body><StatusNespolehlivyPlatceResponse xmlns="http://adis.mfcr.cz/rozhraniCRPDPH/">'
            '<status statusCode="0" statusText="OK"/><statusPlatceDPH dic=%s nespolehlivyPlatce="%s"/>'
            '</StatusNespolehlivyPlatceResponse></soapenv:Body></soapenv:Envelope>' % (quoteattr(dic), status))


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body):
        data = body.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlparse(self.path)
        if url.path.endswith('/darv_std.cgi'):
            self.answer(200, ares(parse_qs(url.query).get('ico', [''])[0].strip()))
        else:
            self.answer(404, '<error>not found</error>')

    def do_POST(self):
        request = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8', 'replace')
        if 'StatusNespolehlivyPlatceRequest' not in request:
            return self.answer(500, '<error>unsupported request</error>')
        try:
            self.answer(200, adis(request))
        except ElementTree.ParseError as error:
            self.answer(500, '<error>%s</error>' % escape(str(error)))


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()

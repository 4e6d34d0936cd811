#!/usr/bin/env python3
"""Stand-in for the licensing service: a licence server stand-in always refuses. It answers every
SOAP call with a fault and logs the call it refused.

    python3 stubs/licensing_server.py [PORT]     (PORT defaults to 8751, on 127.0.0.1)
"""
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8751
FAULT = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><s:Fault>'
         '<faultcode>s:Client</faultcode><faultstring>Refused by the licensing stand-in.</faultstring>'
         '</s:Fault></s:Body></s:Envelope>').encode()


class Handler(BaseHTTPRequestHandler):
    def refuse(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        print("refused %s %s" % (self.command, self.headers.get("SOAPAction", self.path)), flush=True)
        self.send_response(500)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(FAULT)))
        self.end_headers()
        self.wfile.write(FAULT)

    do_GET = do_POST = refuse


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()

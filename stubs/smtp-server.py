#!/usr/bin/python3
# Launcher of a real SMTP server for SendMail: Debian's aiosmtpd (python3-aiosmtpd), on this machine
# only. Usage: /usr/bin/python3 stubs/smtp-server.py 127.0.0.1:PORT MAILDIR USER PASSWORD
# It offers STARTTLS with a self-signed certificate for localhost and 127.0.0.1, made with openssl
# and added to Mono's trust store, accepts AUTH only after STARTTLS and only for USER/PASSWORD, and
# stores each message in MAILDIR. It prints one line once it listens and runs until stopped.
import os
import signal
import ssl
import subprocess
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult, LoginPassword

endereco, maildir, usuario, senha = sys.argv[1:5]
host, porta = endereco.rsplit(":", 1)
if host not in ("127.0.0.1", "localhost"):
    sys.exit("smtp-server: listens on 127.0.0.1 only")

# The certificate is made once into this folder and kept; its subject names the folder's time of
# making, so it never collides in the trust store with one made before.
pasta = os.path.expanduser("~/.cache/smtp-server")
cert, chave = os.path.join(pasta, "cert.pem"), os.path.join(pasta, "key.pem")
if not os.path.exists(cert):
    os.makedirs(pasta, exist_ok=True)
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                    "-subj", "/CN=localhost/O=smtp-server %d" % time.time_ns(),
                    "-addext", "subjectAltName=DNS:localhost,IP:127.0.0.1",
                    "-keyout", chave, "-out", cert], check=True, capture_output=True)
subprocess.run(["cert-sync", "--user", cert], check=True, capture_output=True)

contexto = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
contexto.load_cert_chain(cert, chave)
# Mono's TLS client offers only older ciphers.
contexto.set_ciphers("DEFAULT@SECLEVEL=0")


def autenticar(server, session, envelope, mechanism, auth_data):
    ok = isinstance(auth_data, LoginPassword) and \
        auth_data.login.decode() == usuario and auth_data.password.decode() == senha
    return AuthResult(success=ok, handled=False)


controller = Controller(Mailbox(maildir), hostname="127.0.0.1", port=int(porta),
                        tls_context=contexto, require_starttls=True,
                        authenticator=autenticar, auth_require_tls=True)
controller.start()
print("smtp-server: ouvindo em 127.0.0.1:%s, Maildir %s" % (porta, maildir), flush=True)
signal.sigwait({signal.SIGINT, signal.SIGTERM})
controller.stop()

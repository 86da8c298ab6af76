import html
import http.cookiejar
import os
import re
import sqlite3
import time
import urllib.error
import urllib.parse
import urllib.request

import pytest

BASE = "http://127.0.0.1:8080/"
APP_DATA = os.path.join(os.path.dirname(__file__), "..", "src", "App_Data")


def database(name):
    return sqlite3.connect(os.path.join(APP_DATA, name))


class Browser:
    """Keeps cookies and the last page, and posts back with its hidden fields as a browser does."""

    def __init__(self):
        self.opener = urllib.request.build_opener(
            urllib.request.HTTPCookieProcessor(http.cookiejar.CookieJar()))

    def get(self, page):
        return self.open(page)

    def open(self, page, fields=None):
        data = urllib.parse.urlencode(fields).encode() if fields is not None else None
        with self.opener.open(BASE + page, data, timeout=120) as response:
            self.page = response.geturl()[len(BASE):]
            self.html = response.read().decode()
        return self.html

    def postback(self, target="", **fields):
        form = {name: html.unescape(value) for name, value in
                re.findall(r'<input type="hidden" name="([^"]+)" id="[^"]*" value="([^"]*)"', self.html)}
        form.update(__EVENTTARGET=target, __EVENTARGUMENT="")
        form.update(fields)
        return self.open(self.page, form)


@pytest.fixture(scope="session", autouse=True)
def site():
    for _ in range(120):
        try:
            urllib.request.urlopen(BASE, timeout=60)
            return
        except urllib.error.HTTPError as error:
            if error.code not in (502, 503):
                return
        except OSError:
            pass
        time.sleep(1)
    pytest.fail("the site did not start on " + BASE)


@pytest.fixture
def browser():
    return Browser()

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


def chart(page, chart_id):
    """The chart stand-in's titles, and its series as {name: [(label, value), ...]}."""
    table = re.search(r'<table id="%s".*?</table>' % chart_id, page, re.S).group(0)
    series = {}
    for name, rows in re.findall(r'<th colspan="2">(.*?)</th></tr>((?:<tr><td>.*?</td><td>[\d.]+</td></tr>)*)', table):
        series[html.unescape(name)] = [(label, float(value)) for label, value in re.findall(r'<td>(.*?)</td><td>([\d.]+)</td>', rows)]
    return re.findall(r"<caption>(.*?)</caption>", table), series


def database(name):
    return sqlite3.connect(os.path.join(APP_DATA, name))


class Browser:
    """Keeps cookies and the last page, and posts back with its hidden fields as a browser does."""

    def __init__(self):
        self.opener = urllib.request.build_opener(
            urllib.request.HTTPCookieProcessor(http.cookiejar.CookieJar()))

    def get(self, page):
        self.page = page
        return self.open()

    def open(self, fields=None, headers={}):
        data = urllib.parse.urlencode(fields).encode() if fields is not None else None
        request = urllib.request.Request(BASE + self.page, data, headers)
        with self.opener.open(request, timeout=120) as response:
            self.page = response.geturl()[len(BASE):]
            self.html = response.read().decode()
        found = re.findall(r'<input type="hidden" name="([^"]+)" id="[^"]*" value="([^"]*)"', self.html)
        if found:
            self.hidden = {name: html.unescape(value) for name, value in found}
        self.hidden.update(re.findall(r"\|hiddenField\|([^|]*)\|([^|]*)\|", self.html))
        return self.html

    def postback(self, target="", headers={}, **fields):
        return self.open(dict(self.hidden, __EVENTTARGET=target, __EVENTARGUMENT="", **fields), headers)

    def async_postback(self, manager, panel, target, **fields):
        """An UpdatePanel's partial postback; self.html is then the delta that the ScriptManager answers."""
        fields.update({manager: panel + "|" + target, "__ASYNCPOST": "true"})
        return self.postback(target, {"X-MicrosoftAjax": "Delta=true"}, **fields)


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

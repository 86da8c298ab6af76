import datetime

import pytest

import conftest
from conftest import database

SUCCESS, ERROR = 0, 1


def chart(page):
    return conftest.chart(page, "artifactReport")[1]


@pytest.fixture(scope="module")
def now():
    now = datetime.datetime.now()
    rows = [(now - datetime.timedelta(minutes=20), SUCCESS),
            (now - datetime.timedelta(minutes=40), SUCCESS),
            (now - datetime.timedelta(hours=3, minutes=10), ERROR),
            (now - datetime.timedelta(days=2, hours=1), SUCCESS),
            (now - datetime.timedelta(days=10, hours=1), ERROR)]
    with database("BMUN.sqlite") as db:
        db.execute("DELETE FROM PayloadResponses")
        db.executemany("INSERT INTO PayloadResponses VALUES (?, ?)",
                       [(at.strftime("%Y-%m-%d %H:%M:%S"), state) for at, state in rows])
    return now


def counts(series, name):
    """The non-zero counts of a series, keyed by how many buckets back from now they stand."""
    values = [value for _, value in series[name]]
    return {len(values) - 1 - i: value for i, value in enumerate(values) if value}


def test_report_counts_by_hour_week_and_month(browser, now):
    daily = chart(browser.get("BMUN-R.aspx"))
    assert len(daily["Successful"]) == len(daily["Error"]) == 25
    assert counts(daily, "Successful") == {0: 2}
    assert counts(daily, "Error") == {3: 1}
    assert daily["Error"][-4][0] == (now - datetime.timedelta(hours=3)).strftime("%-H:00")

    weekly = chart(browser.postback("frequency_1", frequency="WEEKLY"))
    assert 'value="WEEKLY" checked="checked"' in browser.html and len(weekly["Successful"]) == 8
    assert counts(weekly, "Successful") == {0: 2, 2: 1}
    assert counts(weekly, "Error") == {0: 1}
    assert weekly["Successful"][-3][0] == (now - datetime.timedelta(days=2)).strftime("%-d-%b")

    monthly = chart(browser.postback("frequency_2", frequency="MONTHLY"))
    assert len(monthly["Successful"]) == 31
    assert counts(monthly, "Successful") == {0: 2, 2: 1}
    assert counts(monthly, "Error") == {0: 1, 10: 1}


def test_points_without_counts_have_empty_labels(browser, now):
    daily = chart(browser.get("BMUN-R.aspx"))
    for (label, success), (error_label, error) in zip(daily["Successful"], daily["Error"]):
        assert (label == "") == (success == 0 and error == 0)
        assert label in ("", error_label)

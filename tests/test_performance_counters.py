import time

from conftest import chart

PAGE = "BMMP-R.aspx?category=Processor&counter=%25%20Processor%20Time&instance=_Total"
NAME = "Processor \\ % Processor Time (_Total)"


def busy(seconds=0.05):
    end = time.monotonic() + seconds
    while time.monotonic() < end:
        pass


def points(browser):
    titles, series = chart(browser.html, "chartPerfCounter")
    assert titles == []
    return series[NAME]


def test_counter_is_sampled_on_load_and_each_tick(browser):
    browser.get(PAGE)
    assert NAME in browser.html
    assert len(points(browser)) == 1

    for ticks in range(1, 52):
        busy()
        browser.async_postback("ScriptManager1", "chartUpdatePanel", "chartTimer", dataPoints="50")
        shown = points(browser)
        assert len(shown) == min(ticks + 1, 50)
        assert shown[-1][1] > 0  # a real reading: the counter object is kept between requests

    # 52 samples, the first a new counter's 0: the latest 50 leave it out, 100 show it
    assert all(value > 0 for _, value in shown)
    browser.postback("dataPoints_1", dataPoints="100")
    shown = points(browser)
    assert len(shown) == 52 and shown[0][1] == 0


def test_missing_or_unknown_counter_shows_no_data(browser):
    for page in ("BMMP-R.aspx", "BMMP-R.aspx?category=Processor&counter=Nothing",
                 "BMMP-R.aspx?category=Nothing&counter=Nothing&instance=_Total"):
        titles, series = chart(browser.get(page), "chartPerfCounter")
        assert series == {} and len(titles) == 1 and titles[0].startswith("No performance counter data at ")

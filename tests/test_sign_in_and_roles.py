import re

import pytest

from conftest import database

LOGIN = "ctl00$leftContentPlaceHolder$login$"


@pytest.fixture
def users():
    with database("aspnetdb.sqlite") as db:
        for table in ("UsersInRoles", "Roles", "Users"):
            db.execute("DELETE FROM " + table)
        db.executemany("INSERT INTO Users (pId, Username, Password, ApplicationName) VALUES (?, ?, ?, '/')",
                       [("00000000-0000-4000-8000-000000000001", "alice", "secret"),
                        ("00000000-0000-4000-8000-000000000002", "bob", "hunter2")])
        db.executemany("INSERT INTO Roles VALUES (?, '/')", [("Admins",), ("Operators",)])
        db.executemany("INSERT INTO UsersInRoles VALUES (?, ?, '/')",
                       [("alice", "Admins"), ("alice", "Operators"), ("bob", "Operators")])


def sign_in(browser, password):
    browser.get("default.aspx")
    return browser.postback(**{LOGIN + "UserName": "alice", LOGIN + "Password": password, LOGIN + "LoginButton": "Log In"})


def signed_in_as(page):
    return re.search(r'<span id="ctl00_loginName">(\w*)</span>', page)


def test_sign_in_and_logout(browser, users):
    page = sign_in(browser, "wrong")
    assert "Your login attempt was not successful" in page and not signed_in_as(page)

    page = sign_in(browser, "secret")
    assert signed_in_as(page).group(1) == "alice" and ">logout</a>" in page

    logout = re.search(r"__doPostBack\(&#39;(ctl00\$loginStatus\$\w+)&#39;", page).group(1)
    page = browser.postback(logout)
    assert not signed_in_as(page) and ">Login</a>" in page


def test_roles_page_lists_and_removes(browser, users):
    def roles(page):
        grid = re.search(r'id="UserRolesGrid".*?</table>', page, re.S)
        return re.findall(r"<td>\s*(\w+)\s*</td>", grid.group(0)) if grid else []

    def message(page):
        return re.search(r'<span id="Msg"[^>]*>([^<]*)</span>', page).group(1)

    sign_in(browser, "secret")
    page = browser.get("myRole.aspx")
    assert "Welcome alice" in page and roles(page) == ["Admins", "Operators"]

    page = browser.postback("remove", tName="bob")
    assert message(page) == "User 'bob' was removed from Operators."
    assert roles(page) == ["Admins", "Operators"]
    with database("aspnetdb.sqlite") as db:
        assert db.execute("SELECT Username FROM UsersInRoles ORDER BY Rolename").fetchall() == [("alice",), ("alice",)]

    assert message(browser.postback("remove", tName="bob")) == "User 'bob' is in no role."
    assert message(browser.postback("remove", tName="")) == "Enter the name of the user to remove."

import http.cookiejar
import re
import urllib.error
import urllib.parse
import urllib.request
import uuid
from concurrent.futures import ThreadPoolExecutor

import pymysql

SITE = "http://127.0.0.1:8080/"
PAGE = SITE + "OwnerHotelDetailsForReports.aspx"


class NoRedirect(urllib.request.HTTPRedirectHandler):
    def redirect_request(self, *args):
        return None


def browser():
    return urllib.request.build_opener(urllib.request.HTTPCookieProcessor(http.cookiejar.CookieJar()), NoRedirect)


def fetch(opener, url, form=None):
    """Returns the status, the Location header and the body."""
    try:
        with opener.open(url, None if form is None else urllib.parse.urlencode(form).encode()) as response:
            return response.status, None, response.read().decode()
    except urllib.error.HTTPError as error:
        return error.code, error.headers["Location"], error.read().decode()


def owner(hotels, access_status="1"):
    """Signs in a new user through the sign-in stand-in with that many hotels; returns the browser and the HotelIDs."""
    name = uuid.uuid4().hex[:20]
    with pymysql.connect(unix_socket="/run/mysqld/mysqld.sock", user="root", database="OnlineHotel", autocommit=True) as db:
        with db.cursor() as cursor:
            for i in range(hotels):
                cursor.execute("INSERT INTO Hotel (UserName, HotelName, ImageURL2) VALUES (%s, %s, %s)", (name, "Hotel %d of %s" % (i + 1, name), "images/%d.jpg" % i))
            cursor.execute("SELECT HotelID FROM Hotel WHERE UserName = %s ORDER BY HotelID", (name,))
            ids = [str(row[0]) for row in cursor.fetchall()]
    opener = browser()
    fetch(opener, SITE + "OwnerLogin.aspx", {"UserName": name, "AccessStatus": access_status})
    return opener, name, ids


def postback(opener, body, **fields):
    form = dict(re.findall(r'<input type="hidden" name="(__\w+)" id="\w+" value="([^"]*)"', body))
    form.update(fields)
    return fetch(opener, PAGE, form)


def serial_numbers(body):
    return re.findall(r"<td>(\d+)</td>", body)


def test_visitor_not_signed_in_gets_the_sign_in_box():
    status, _, body = fetch(browser(), PAGE)
    assert status == 200
    assert "function OpenModal(" in body
    assert "<script>OpenModal('OwnerLogin.aspx?value=1','600px','320px');</script>" in body
    assert "|| ONLINE HOTEL ||" in body and 'class="menu"' in body and 'class="footer"' in body
    assert 'id="DGHotelList"' not in body


def test_owner_sees_first_ten_hotels():
    opener, name, ids = owner(12)
    status, _, body = fetch(opener, PAGE)
    assert status == 200
    assert serial_numbers(body) == [str(i) for i in range(1, 11)]
    assert re.findall(r"\[<b>(\d+)</b>\]", body) == ids[:10]
    assert "Hotel 10 of %s<" % name in body and "Hotel 11 of" not in body
    assert body.count('value="View Report"') == 10
    # owners loading the page at the same time each count from 1
    openers = [owner(12)[0] for _ in range(4)]
    with ThreadPoolExecutor(4) as pool:
        bodies = list(pool.map(lambda i: fetch(openers[i % 4], PAGE)[2], range(60)))
    assert all(serial_numbers(body) == [str(i) for i in range(1, 11)] for body in bodies)


def test_pager_page_two_continues_the_serial_numbers():
    opener, name, ids = owner(12)
    _, _, body = fetch(opener, PAGE)
    status, _, body = postback(opener, body, __EVENTTARGET="DGHotelList$ctl00$ctl01")
    assert status == 200
    assert serial_numbers(body) == ["11", "12"]
    assert re.findall(r"\[<b>(\d+)</b>\]", body) == ids[10:]
    assert "Hotel 12 of %s<" % name in body
    # the session has expired: the sign-in box comes back, the page does not fail
    status, _, body = postback(browser(), body, __EVENTTARGET="DGHotelList$ctl00$ctl00")
    assert status == 200
    assert "<script>OpenModal('OwnerLogin.aspx?value=1','600px','320px');</script>" in body


def test_owner_without_hotels_gets_the_message():
    opener, _, _ = owner(0)
    status, _, body = fetch(opener, PAGE)
    assert status == 200
    assert "You don't have a hotel to your name at the specified location" in body
    assert 'id="DGHotelList"' not in body


def test_view_report_on_third_row_redirects_with_its_hotel():
    opener, _, ids = owner(5)
    _, _, body = fetch(opener, PAGE)
    status, location, _ = postback(opener, body, **{"DGHotelList$ctl04$lkb_go": "View Report"})
    assert status == 302
    assert location.endswith("/OwnerViewReports.aspx?" + ids[2])


def test_staff_user_goes_straight_to_the_reports():
    opener, _, ids = owner(2, access_status="3")
    status, location, _ = fetch(opener, PAGE)
    assert status == 302
    assert location.endswith("/OwnerViewReports.aspx?" + ids[0])
    opener, _, _ = owner(0, access_status="4")
    status, _, body = fetch(opener, PAGE)
    assert status == 200
    assert "You don't have a hotel to your name at the specified location" in body

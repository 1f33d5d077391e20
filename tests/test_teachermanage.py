import os, re, signal, subprocess
import pytest, requests

URL = "http://127.0.0.1:8080/"


@pytest.fixture(scope="module", autouse=True)
def site():
    p = subprocess.Popen("rm -f src/App_Data/Database.db; exec ./start.sh", shell=True, start_new_session=True)
    subprocess.run("until curl -sf %slogin.aspx; do sleep 1; done >/dev/null" % URL, shell=True, timeout=120)
    yield
    os.killpg(p.pid, signal.SIGTERM)


def post(s, page, path="teachermanage.aspx", **fields):
    data = dict(re.findall(r'name="(__\w+)" id="\w+" value="([^"]*)"', page), **fields)
    return s.post(URL + path, data=data).content.decode()


def signin(password="admin"):
    s = requests.Session()
    page = s.get(URL + "teachermanage.aspx").content.decode()
    return s, post(s, page, "login.aspx", TextBox_user="admin", TextBox_password=password, Button_login="")


def ids(page):
    return re.findall(r"<tr>\s*<td>([^<]*)", page)


def test_sign_in():
    assert "登录失败" in signin("x")[1]


def test_list_add_search_edit_delete():
    s, page = signin()
    assert ids(page) == ["admin", "T001"]
    form = dict(txtteacherID="T1", txtteacherName="张伟", txtteacherSex="b", txtage="4", txt_nation="c",
                DropDownList_college="02", DropDownList_title="2", txtNum="d", DropDownList_ps="2", Button_hdadd="")
    assert "添加成功" in post(s, page, **form) and "添加失败" in post(s, page, **form)
    page = post(s, page, __EVENTTARGET="DropDownList_newcollege", DropDownList_newcollege="02")
    assert ids(page) == ["T1"]
    assert ids(post(s, page, classid="姓名", keyboard="张伟", Button1="")) == ["T001", "T1"]
    page = post(s, page, classid="学工号", keyboard="T1", Button1="")
    page = post(s, page, **{"GridView_show$ctl02$Button_edit": ""})
    assert "showEdit('T1' ,'张伟' , 'b' , '4' , 'c' , 'd' , '共青团员', '')" in page
    assert "修改成功" in post(s, page, Textbox_teacherid2="T3", Textbox_teacherage2="5", Button_hdedit="")
    page = post(s, page, __EVENTTARGET="DropDownList_newcollege", DropDownList_newcollege="01")
    assert ids(page) == ["admin", "T001", "T3"]
    assert ids(post(s, page, **{"GridView_show$ctl04$Button_delete": ""})) == ["admin", "T001"]

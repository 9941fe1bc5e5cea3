// 选择对话框（Dialogs/SelectDate.aspx、HouseSelect.aspx、CustomSelect.aspx）与打开页面之间的传值。
// 打开页面：OnClientClick="return OpenDialog('../Dialogs/SelectDate.aspx', 'txtStartDate 的 ClientID', '回发控件的 UniqueID 或空');"
// 对话框“确定”：把隐藏字段的值写入打开页面的文本框（或隐藏字段），再让打开页面回发（可选），然后关闭。
function OpenDialog(url, ctl, btn) {
    url += (url.indexOf('?') < 0 ? '?' : '&') + 'ctl=' + encodeURIComponent(ctl || '') + '&btn=' + encodeURIComponent(btn || '');
    window.open(url, 'EstateDialog', 'width=720,height=520,resizable=yes,scrollbars=yes');
    return false;
}

function DialogParam(name) {
    var m = new RegExp('[?&]' + name + '=([^&]*)').exec(window.location.search);
    return m ? decodeURIComponent(m[1].replace(/\+/g, ' ')) : '';
}

function DialogReturn(hiddenId) {
    var v = document.getElementById(hiddenId).value;
    var ctl = DialogParam('ctl'), btn = DialogParam('btn');
    var w = window.opener || (window.dialogArguments && window.dialogArguments.window);
    if (w && !w.closed) {
        if (ctl) {
            var t = w.document.getElementById(ctl);
            if (t) { t.value = v; }
        }
        if (btn && w.__doPostBack) { w.__doPostBack(btn, ''); }
    }
    window.returnValue = v;   // showModalDialog
    window.close();
    return false;
}

function DialogClose() {
    window.close();
    return false;
}

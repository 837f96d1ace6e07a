// SyleTo TreeView client script: opens and closes the items of a tree, selects them, keeps the open items,
// the scroll position and the selected item in the tree's hidden fields, and loads children on demand.
// The control writes for each tree IDCRC an object window[IDCRC + 'L'] with its settings and calls tv.i(IDCRC, 0).
var tv = {
	Version: 'Version 2.1 (0)',
	t: {},

	// Starts the tree once its settings object and its div are on the page (n counts the tries).
	i: function (c, n) {
		var o = window[c + 'L'], d = document.getElementById(c);
		if (!o || !d || !tv.f(c, 'sn')) {
			if (n < 500 || document.readyState !== 'complete') setTimeout(function () { tv.i(c, n + 1); }, 10);
			return;
		}
		var t = { c: c, o: o, d: d, p: o[c + 'ccp'] || '', on: tv.f(c, 'n').value || ',', sn: tv.f(c, 'sn').value || ',', sc: tv.f(c, 's').value || '0,0' };
		tv.t[c] = t;
		var xy = t.sc.split(',');
		d.scrollLeft = parseInt(xy[0], 10) || 0;
		d.scrollTop = parseInt(xy[1], 10) || 0;
		d.onscroll = function () { t.sc = d.scrollLeft + ',' + d.scrollTop; tv.s(t); };
		d.onclick = function (e) { tv.k(t, e || window.event); };
	},

	// The hidden field n_, s_ or sn_ of the tree c.
	f: function (c, w) {
		return document.getElementById(w + '_' + c + '_vs');
	},

	// Writes the state into the hidden fields when the tree keeps its state.
	s: function (t) {
		if (!t.o[t.c + 'evs']) return;
		tv.f(t.c, 'n').value = t.on;
		tv.f(t.c, 's').value = t.sc;
		tv.f(t.c, 'sn').value = t.sn;
	},

	// The child element of the row r with the CSS class w (without the prefix).
	e: function (t, r, w) {
		for (var x = r.firstChild; x; x = x.nextSibling) if (x.className === t.p + w) return x;
		return null;
	},

	// A click in the tree: on an open/close image toggles the item, on a text selects it.
	k: function (t, ev) {
		var x = ev.target || ev.srcElement;
		while (x && x !== t.d && !(x.parentNode && x.parentNode.className === t.p + 'Item')) x = x.parentNode;
		if (!x || x === t.d) return;
		var id = x.parentNode.id.substring(t.c.length + 2);
		if (x.className === t.p + 'OpenClose') {
			var ch = document.getElementById(x.parentNode.id + 'c');
			if (ch) tv.o(t, id, ch.style.display === 'none');
		} else if (x.className === t.p + 'Text' || x.className === t.p + 'TextSelected') {
			tv.sel(t, id);
		}
	},

	// Opens (op true) or closes the item id: its children, its open/close image and its icon.
	o: function (t, id, op) {
		var r = document.getElementById('n' + t.c + '_' + id), ch = document.getElementById(r.id + 'c');
		if (!ch || (ch.style.display === 'none') !== op) return;
		ch.style.display = op ? '' : 'none';
		var b = tv.e(t, r, 'OpenClose'), ic = tv.e(t, r, 'Icon'), x = t.o['n' + t.c + '_' + id + 'cx'];
		if (b && b.tagName === 'IMG') b.src = t.o[t.c + 'sfu'] + (op ? 'mClose.gif' : 'mOpen.gif');
		else if (b) b.innerHTML = op ? '-' : '+';
		if (ic && x) {
			var src = ic.src;
			ic.src = x.src;
			x.src = src;
		}
		t.on = op ? t.on + id + ',' : t.on.replace(',' + id + ',', ',');
		tv.s(t);
		if (op && t.o[t.c + 'esp']) {
			for (var y = r.parentNode.firstChild; y; y = y.nextSibling) {
				if (y !== r && y.className === t.p + 'Item') tv.o(t, y.id.substring(t.c.length + 2), false);
			}
		}
		if (op && ch.getAttribute('data-lod')) tv.l(t, r, ch);
	},

	// Selects the item id, calls the client-side procedure and posts back when the tree does so.
	sel: function (t, id) {
		var a = t.d.getElementsByTagName('span');
		for (var i = 0; i < a.length; i++) if (a[i].className === t.p + 'TextSelected') a[i].className = t.p + 'Text';
		var x = tv.e(t, document.getElementById('n' + t.c + '_' + id), 'Text');
		if (x) x.className = t.p + 'TextSelected';
		t.sn = ',' + id + ',';
		tv.s(t);
		var uid = t.o[t.c + 'uid'], csp = t.o[t.c + 'csp'];
		if (csp && window[csp]) window[csp](uid, id);
		if (t.o[t.c + 'apb']) __doPostBack(uid, id);
	},

	// Loads the children of the row r into ch: the answer is IDCRC??$8$NID$$*2*_$row%@%%7_**children.
	l: function (t, r, ch) {
		var q = t.o[t.c + 'qstr'], v = encodeURIComponent,
			u = t.o[t.c + 'pth'] + '?' + (q ? q + '&' : '') + 'ASTVCID=' + t.c + '&NID=' + v(ch.id) +
				'&n_' + t.c + '_vs=' + v(t.on) + '&s_' + t.c + '_vs=' + v(t.sc) + '&sn_' + t.c + '_vs=' + v(t.sn),
			x = new XMLHttpRequest();
		x.open('GET', u, true);
		x.onreadystatechange = function () {
			if (x.readyState !== 4) return;
			var a = x.responseText, h = t.c + '??$8$' + ch.id + '$$*2*_$', m = a.indexOf('%@%%7_**');
			if (x.status !== 200 || a.indexOf(h) !== 0 || m < 0) return;
			r.innerHTML = a.substring(h.length, m).replace(/\\'/g, "'");
			ch.innerHTML = a.substring(m + 8);
			ch.removeAttribute('data-lod');
		};
		x.send(null);
	}
};

// The TreeView's client script in Chromium, on the test pages (tests/pages at /testpages).
const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { chromium } = require('playwright-core');

const site = process.env.SITE_URL || 'http://127.0.0.1:8090';
let browser;

before(async () => {
	browser = await chromium.launch({
		executablePath: '/usr/bin/chromium',
		args: ['--headless', '--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run',
			'--disable-background-networking', '--disable-component-update', '--disable-sync']
	});
});
after(() => browser.close());

// Opens a test page and waits for tv.i to start its tree; c is the tree's IDCRC.
async function open(path) {
	const page = await browser.newPage();
	const dialogs = [];
	page.on('dialog', d => { dialogs.push(d.message()); d.dismiss(); });
	await page.goto(site + '/testpages/' + path);
	await page.waitForFunction(() => Object.keys(tv.t).length === 1);
	const c = await page.evaluate(() => Object.keys(tv.t)[0]);
	return { page, c, dialogs, row: id => '#n' + c + '_' + id, toggle: id => page.click('#n' + c + '_' + id + ' > [class$=OpenClose]') };
}

test('a click on the open/close image opens and closes an item', async () => {
	const { page, c, row, toggle } = await open('Plain.aspx');
	assert.equal(await page.isVisible(row('B1')), false);
	await toggle('B');
	assert.equal(await page.isVisible(row('B1')), true);
	assert.match(await page.getAttribute(row('B') + ' > [class$=Icon]', 'src'), /fo\.gif$/);
	assert.equal(await page.inputValue('#n_' + c + '_vs'), ',A,B,');
	await toggle('B');
	assert.equal(await page.isVisible(row('B1')), false);
	assert.match(await page.getAttribute(row('B') + ' > [class$=OpenClose]', 'src'), /mOpen\.gif$/);
	await page.close();
});

test('a click on a text calls the client-side procedure', async () => {
	const { page, c } = await open('Tree.aspx?csp=1');
	await page.click('text=Beta');
	assert.equal(await page.textContent('#picked'), 'tv:B');
	assert.equal(await page.inputValue('#sn_' + c + '_vs'), ',B,');
	await page.close();
});

test('ExpandSinglePath closes the sibling branch', async () => {
	const { page, row, toggle } = await open('Tree.aspx?esp=1');
	assert.equal(await page.isVisible(row('A1')), true);
	await toggle('B');
	assert.equal(await page.isVisible(row('B1')), true);
	assert.equal(await page.isVisible(row('A1')), false);
	await page.close();
});

test('LoadOnDemand fills an item when it opens', async () => {
	const { page, row, toggle } = await open('Tree.aspx?lod=1');
	assert.equal(await page.$(row('B1')), null);
	await toggle('B');
	await page.waitForSelector(row('B1'), { state: 'visible' });
	assert.match(await page.getAttribute(row('B') + ' > [class$=OpenClose]', 'src'), /mClose\.gif$/);
	await page.close();
});

test('a page with the tree raises no alert', async () => {
	const { page, dialogs } = await open('Plain.aspx');
	await page.waitForLoadState('load');
	assert.deepEqual(dialogs, []);
	await page.close();
});

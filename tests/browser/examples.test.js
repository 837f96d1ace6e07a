const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { chromium } = require('playwright-core');

const FLAGS = ['--headless', '--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run',
	'--disable-background-networking', '--disable-component-update', '--disable-sync'];
const SITE = (process.env.SITE_URL || 'http://127.0.0.1:8090').replace(/\/$/, '');

let browser;
before(async () => { browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: FLAGS }); });
after(() => browser.close());

test('ClientSide example: a click on an item runs the client-side procedure', async () => {
	const page = await browser.newPage();
	await page.goto(SITE + '/Ex/ClientSide.aspx');
	await page.click('div[id$="_Shapes_Circle"] > span[class$="Text"]');
	assert.match(await page.textContent('#ClickedItem'), /ComponentID=.*tv1\s*ItemID=Shapes_Circle/);
});

test('LOD example: opening an item loads its children from the server', async () => {
	const page = await browser.newPage();
	await page.goto(SITE + '/Ex/LOD.aspx');
	const books = page.locator('#MainData div[class$="Item"]', { hasText: /^Books$/ });
	assert.strictEqual(await page.locator('#MainData >> text=Fiction').count(), 0);
	await books.locator('img[class$="OpenClose"]').click();
	await page.locator('#MainData >> text=Non-Fiction').waitFor({ state: 'visible' });
});

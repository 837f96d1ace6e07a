const { test } = require('node:test');
const assert = require('node:assert');
const { chromium } = require('playwright-core');

const FLAGS = ['--headless', '--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run',
	'--disable-background-networking', '--disable-component-update', '--disable-sync'];
const SITE = (process.env.SITE_URL || 'http://127.0.0.1:8090').replace(/\/$/, '');

test('a navigation item opens its page with its group still open', async () => {
	const browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: FLAGS });
	try {
		const page = await browser.newPage();
		await page.goto(SITE + '/Default.aspx');
		await page.click('div[id$="_Ref"] > img[class$="OpenClose"]');
		await page.waitForSelector('div[id$="_Refc"]', { state: 'visible' });
		await Promise.all([
			page.waitForURL('**/Ref/Properties.aspx'),
			page.click('div[id$="_Ref_Properties"] > span[class$="Text"]'),
		]);
		assert.strictEqual(await page.textContent('h2'), 'Properties');
		assert.ok(await page.isVisible('div[id$="_Refc"]'), 'the Reference group is open on the new page');
	} finally {
		await browser.close();
	}
});

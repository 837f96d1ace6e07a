<?xml version="1.0" encoding="utf-8"?>
<!--
	SyleTo TreeView: turns the structure XML, with the settings nodes the control appends to its root
	(ID, IDCRC, SkinFolderURL, ShowLines, ...), into the tree's HTML. The control puts the processing
	part, which renders the root, in place of the marker below. In the load-on-demand request (AReq)
	the rows and the children divs stay real elements and the markup inside a row is bracket-encoded:
	[ ] for < >, a literal bracket doubled.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
	xmlns:msxsl="urn:schemas-microsoft-com:xslt" exclude-result-prefixes="msxsl">
	<xsl:output method="html" indent="no"/>

	<xsl:variable name="c" select="/*/IDCRC/@val"/>
	<xsl:variable name="p" select="/*/CSSClassesPrefix/@val"/>
	<xsl:variable name="s" select="/*/SkinFolderURL/@val"/>
	<xsl:variable name="lines" select="/*/ShowLines/@val = 'true' and $s != ''"/>
	<xsl:variable name="lod" select="/*/LoadOnDemand/@val = 'true'"/>
	<xsl:variable name="areq" select="/*/AReq/@val = 'true'"/>
	<xsl:variable name="ow" select="/*/OpenCloseImgWidth/@val"/>
	<xsl:variable name="oh" select="/*/OpenCloseImgHeight/@val"/>
	<xsl:variable name="lw" select="/*/LineImgWidth/@val"/>
	<xsl:variable name="lh" select="/*/LineImgHeight/@val"/>

$Processing$

	<!-- An item: its row, then the div of its children (left empty and marked while they are loaded on demand). -->
	<xsl:template match="item">
		<xsl:variable name="open" select="@opened = 'true' and item"/>
		<xsl:variable name="row">
			<xsl:for-each select="ancestor::item">
				<xsl:call-template name="img">
					<xsl:with-param name="f">
						<xsl:choose>
							<xsl:when test="$lines and following-sibling::item">mLn.gif</xsl:when>
							<xsl:otherwise>mBlank.gif</xsl:otherwise>
						</xsl:choose>
					</xsl:with-param>
				</xsl:call-template>
			</xsl:for-each>
			<xsl:choose>
				<xsl:when test="$open">
					<xsl:call-template name="img">
						<xsl:with-param name="f" select="'mClose.gif'"/>
						<xsl:with-param name="t" select="'-'"/>
						<xsl:with-param name="cls" select="'OpenClose'"/>
					</xsl:call-template>
				</xsl:when>
				<xsl:when test="item">
					<xsl:call-template name="img">
						<xsl:with-param name="f" select="'mOpen.gif'"/>
						<xsl:with-param name="t" select="'+'"/>
						<xsl:with-param name="cls" select="'OpenClose'"/>
					</xsl:call-template>
				</xsl:when>
				<xsl:when test="$lines and following-sibling::item">
					<xsl:call-template name="img"><xsl:with-param name="f" select="'mLnT.gif'"/></xsl:call-template>
				</xsl:when>
				<xsl:when test="$lines">
					<xsl:call-template name="img"><xsl:with-param name="f" select="'mLnL.gif'"/></xsl:call-template>
				</xsl:when>
				<xsl:otherwise>
					<xsl:call-template name="img">
						<xsl:with-param name="f" select="'mLeaf.gif'"/>
						<xsl:with-param name="w" select="$ow"/>
						<xsl:with-param name="h" select="$oh"/>
					</xsl:call-template>
				</xsl:otherwise>
			</xsl:choose>
			<xsl:if test="@icon != ''">
				<img src="{$s}{@icon}" class="{$p}Icon" alt="">
					<xsl:if test="$open and @iconOpen != ''">
						<xsl:attribute name="src"><xsl:value-of select="concat($s, @iconOpen)"/></xsl:attribute>
					</xsl:if>
					<xsl:if test="@iconWidth != ''"><xsl:attribute name="width"><xsl:value-of select="@iconWidth"/></xsl:attribute></xsl:if>
					<xsl:if test="@iconHeight != ''"><xsl:attribute name="height"><xsl:value-of select="@iconHeight"/></xsl:attribute></xsl:if>
				</img>
			</xsl:if>
			<span class="{$p}Text">
				<xsl:if test="@selected = 'true'"><xsl:attribute name="class"><xsl:value-of select="$p"/>TextSelected</xsl:attribute></xsl:if>
				<xsl:choose>
					<xsl:when test="title"><xsl:copy-of select="title/node()"/></xsl:when>
					<xsl:otherwise><xsl:value-of select="@title"/></xsl:otherwise>
				</xsl:choose>
			</span>
		</xsl:variable>
		<div id="n{$c}_{@id}" class="{$p}Item">
			<xsl:choose>
				<xsl:when test="$areq"><xsl:apply-templates select="msxsl:node-set($row)/node()" mode="enc"/></xsl:when>
				<xsl:otherwise><xsl:copy-of select="$row"/></xsl:otherwise>
			</xsl:choose>
		</div>
		<xsl:if test="item">
			<div id="n{$c}_{@id}c" class="{$p}Children">
				<xsl:if test="not($open)"><xsl:attribute name="style">display:none</xsl:attribute></xsl:if>
				<xsl:choose>
					<xsl:when test="$open or not($lod)"><xsl:apply-templates select="item"/></xsl:when>
					<xsl:otherwise><xsl:attribute name="data-lod">1</xsl:attribute></xsl:otherwise>
				</xsl:choose>
			</div>
		</xsl:if>
	</xsl:template>

	<!-- A skin image of the row; with no skin folder a span of its width holding the text t. -->
	<xsl:template name="img">
		<xsl:param name="f"/>
		<xsl:param name="t"/>
		<xsl:param name="cls"/>
		<xsl:param name="w">
			<xsl:choose>
				<xsl:when test="$cls != ''"><xsl:value-of select="$ow"/></xsl:when>
				<xsl:otherwise><xsl:value-of select="$lw"/></xsl:otherwise>
			</xsl:choose>
		</xsl:param>
		<xsl:param name="h">
			<xsl:choose>
				<xsl:when test="$cls != ''"><xsl:value-of select="$oh"/></xsl:when>
				<xsl:otherwise><xsl:value-of select="$lh"/></xsl:otherwise>
			</xsl:choose>
		</xsl:param>
		<xsl:choose>
			<xsl:when test="$s = ''">
				<span style="display:inline-block;width:{$w}px">
					<xsl:if test="$cls != ''"><xsl:attribute name="class"><xsl:value-of select="concat($p, $cls)"/></xsl:attribute></xsl:if>
					<xsl:value-of select="$t"/>
				</span>
			</xsl:when>
			<xsl:otherwise>
				<img src="{$s}{$f}" width="{$w}" height="{$h}" alt="">
					<xsl:if test="$cls != ''"><xsl:attribute name="class"><xsl:value-of select="concat($p, $cls)"/></xsl:attribute></xsl:if>
				</img>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<!-- Bracket encoding of the row's markup for the load-on-demand request. -->
	<xsl:template match="*" mode="enc">
		<xsl:value-of select="concat('[', local-name())"/>
		<xsl:for-each select="@*">
			<xsl:value-of select="concat(' ', local-name(), '=&quot;')"/>
			<xsl:call-template name="esc"><xsl:with-param name="t" select="."/></xsl:call-template>
			<xsl:text>"</xsl:text>
		</xsl:for-each>
		<xsl:choose>
			<xsl:when test="self::img or self::br or self::hr"> /]</xsl:when>
			<xsl:otherwise>
				<xsl:text>]</xsl:text>
				<xsl:apply-templates mode="enc"/>
				<xsl:value-of select="concat('[/', local-name(), ']')"/>
			</xsl:otherwise>
		</xsl:choose>
	</xsl:template>

	<xsl:template match="text()" mode="enc">
		<xsl:call-template name="esc"><xsl:with-param name="t" select="."/></xsl:call-template>
	</xsl:template>

	<xsl:template name="esc">
		<xsl:param name="t"/>
		<xsl:variable name="u">
			<xsl:call-template name="dbl">
				<xsl:with-param name="t" select="$t"/>
				<xsl:with-param name="b" select="'['"/>
			</xsl:call-template>
		</xsl:variable>
		<xsl:call-template name="dbl">
			<xsl:with-param name="t" select="string($u)"/>
			<xsl:with-param name="b" select="']'"/>
		</xsl:call-template>
	</xsl:template>

	<xsl:template name="dbl">
		<xsl:param name="t"/>
		<xsl:param name="b"/>
		<xsl:choose>
			<xsl:when test="contains($t, $b)">
				<xsl:value-of select="concat(substring-before($t, $b), $b, $b)"/>
				<xsl:call-template name="dbl">
					<xsl:with-param name="t" select="substring-after($t, $b)"/>
					<xsl:with-param name="b" select="$b"/>
				</xsl:call-template>
			</xsl:when>
			<xsl:otherwise><xsl:value-of select="$t"/></xsl:otherwise>
		</xsl:choose>
	</xsl:template>
</xsl:stylesheet>

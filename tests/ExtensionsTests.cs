/*
 * Checks rectangle edge, center, point and width-cut helpers on a 10..30 by 2..8 rectangle, and
 * XPath result list conversions on a two-element document.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Brutal.Numerics;
using KittenExtensions.Patch;
using Xunit;

public class ExtensionsTests {
    static readonly floatRect Rect = new() { Min = new(10, 2), Max = new(30, 8) };
    const string Xml = "<r><a>1</a><a>2</a></r>";

    [Fact]
    public void RectPoints() {
        // Centers are midpoints: CX = (10 + 30) / 2 = 20 and CY = (2 + 8) / 2 = 5.
        Assert.Equal((10f, 30f, 2f, 8f, 20f, 5f), (Rect.L, Rect.R, Rect.T, Rect.B, Rect.CX, Rect.CY));
        float2[] points = [Rect.TL, Rect.TR, Rect.BL, Rect.BR, Rect.LC, Rect.RC, Rect.CT, Rect.CB];
        // Expected pairs follow the array order, so LC is (L, CY) = (10, 5) and CT is (CX, T) =
        // (20, 2).
        Assert.Equal([(10f, 2f), (30, 2), (10, 8), (30, 8), (10, 5), (30, 5), (20, 2), (20, 8)],
            points.Select(p => (p.X, p.Y)));
    }

    [Fact]
    public void CutWidth() {
        var (left, right) = Rect.CutWidth(5);
        Assert.Equal((10f, 2f, 15f, 8f), (left.L, left.T, left.R, left.B));
        Assert.Equal((15f, 2f, 30f, 8f), (right.L, right.T, right.R, right.B));
        // Width is 30 - 10 = 20, so a cut of 21 or a negative cut must throw.
        Assert.Throws<InvalidOperationException>(() => Rect.CutWidth(21));
        Assert.Throws<InvalidOperationException>(() => Rect.CutWidth(-1));
    }

    [Fact]
    public void ToNodeList() {
        var doc = new XmlDocument();
        doc.LoadXml(Xml);
        var nodes = doc.CreateNavigator()!.Select("//a").ToNodeList();
        Assert.Equal(["1", "2"], nodes.Select(n => n.InnerText));
        var other = new XPathDocument(new System.IO.StringReader(Xml)).CreateNavigator();
        // An XPathDocument navigator has no XmlNode behind it, so ToNodeList must throw here,
        // while ToNavList accepts it.
        Assert.Throws<InvalidCastException>(() => other.Select("//a").ToNodeList());
    }

    [Fact]
    public void ToNavList() {
        var nav = new XPathDocument(new System.IO.StringReader(Xml)).CreateNavigator();
        Assert.Equal(["1", "2"], nav.Select("//a").ToNavList().Select(n => n.Value));
    }
}

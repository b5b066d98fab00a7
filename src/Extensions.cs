/*
 * Adds helpers for axis-aligned rectangles and XPath query results. The rectangle accessors treat
 * Min as the top-left and Max as the bottom-right corner, so Y grows downward, and CutWidth uses
 * them to split a rectangle into two columns. The iterator helpers read an XPathNodeIterator into
 * a list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Xml;
using System.Xml.XPath;

using Brutal.Numerics;

using HarmonyLib;

namespace KittenExtensions.Patch;
/// <summary>
/// 拓展通用函数。
/// </summary>
public static class Extensions {

    /// <summary>
    /// Derived points, e.g. Min (0,0) and Max (10,4): CX 5, CY 2, RC (10,2), CB (5,4).
    /// </summary>
    extension(floatRect rect) {
        public float L => rect.Min.X;
        public float R => rect.Max.X;
        public float T => rect.Min.Y;
        public float B => rect.Max.Y;
        public float CX => (rect.L + rect.R) / 2;
        public float CY => (rect.T + rect.B) / 2;
        public float2 TL => rect.Min;
        public float2 TR => new float2(rect.R, rect.T);
        public float2 BL => new float2(rect.L, rect.B);
        public float2 BR => rect.Max;
        public float2 LC => new float2(rect.L, rect.CY);
        public float2 RC => new float2(rect.R, rect.CY);
        public float2 CT => new float2(rect.CX, rect.T);
        public float2 CB => new float2(rect.CX, rect.B);
    }

    public static (floatRect, floatRect) CutWidth(this floatRect rect, float width) {
        float edge = rect.Min.X + width;
        // Rejects a negative width or one wider than the rectangle. For Min.X 2, Max.X 10 and
        // width 3, the edge is 5, so left spans 2–5 and right 5–10.
        if(edge < rect.Min.X || edge > rect.Max.X) { throw new InvalidOperationException(); }
        floatRect left = new() {
            Min = rect.TL,
            Max = new(edge, rect.B),
        };
        floatRect right = new() {
            Min = new(edge, rect.T),
            Max = rect.BR,
        };

        return (left, right);  
    }

    #region XPathNodeIterator 拓展方法
    /// <summary>
    /// 将 XPathNodeIterator 全部拷贝为 List&lt;XmlNode&gt; 列表。
    /// </summary>
    public static List<XmlNode> ToNodeList(this XPathNodeIterator iter) {

        // The cast to XmlNode requires an iterator from a navigator over an XmlDocument.
        var result = new List<XmlNode>(iter.Count);
        while (iter.MoveNext()) { result.Add((XmlNode)iter.Current.UnderlyingObject); }
        return result;
    }

    /// <summary>
    /// 将 XPathNodeIterator 全部拷贝为 List&lt;XPathNavigator&gt; 列表
    /// </summary>
    public static List<XPathNavigator> ToNavList(this XPathNodeIterator iter) {
        var result = new List<XPathNavigator>(iter.Count);
        // Current moves with each MoveNext, so it is cloned to keep each position.
        while (iter.MoveNext()) { result.Add(iter.Current.Clone()); }
        return result;
    }

   
    #endregion

}

/*
 * Prints edges, centers, three named points and a 5-unit width cut of a 10..30 by 2..8 rectangle,
 * then two a elements as nodes and navigators.
 */
using System;
using System.Xml;
using Brutal.Numerics;
using KittenExtensions.Patch;

floatRect rect = new() { Min = new(10, 2), Max = new(30, 8) };
Console.WriteLine($"L={rect.L} R={rect.R} T={rect.T} B={rect.B} CX={rect.CX} CY={rect.CY}");
Console.WriteLine($"TR=({rect.TR.X}, {rect.TR.Y}) BL=({rect.BL.X}, {rect.BL.Y}) CB=({rect.CB.X}, {rect.CB.Y})");
// Cuts 5 from the left, so left spans 10..15 and right 15..30.
var (left, right) = rect.CutWidth(5);
Console.WriteLine($"CutWidth(5): left {left.L}..{left.R}, right {right.L}..{right.R}");

var doc = new XmlDocument();
doc.LoadXml("<r><a>1</a><a>2</a></r>");
foreach (XmlNode node in doc.CreateNavigator()!.Select("//a").ToNodeList()) { Console.WriteLine($"ToNodeList: {node.OuterXml}"); }
foreach (var nav in doc.CreateNavigator()!.Select("//a").ToNavList()) { Console.WriteLine($"ToNavList: {nav.Value}"); }

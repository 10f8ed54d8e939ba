<?xml version="1.0" encoding="utf-8"?>
<!-- Beispiel für Example.exe gml: ein Punkt, eine Linie, eine Fläche mit Loch, eine Mehrfachfläche und eine ungültige Linie. -->
<Geometrien xmlns:gml="http://www.opengis.net/gml/3.2">
  <gml:Point gml:id="P1" srsName="EPSG:25832"><gml:pos>385000.5 5800000.25</gml:pos></gml:Point>
  <gml:LineString gml:id="L1"><gml:posList>0 0 10 0 10 10</gml:posList></gml:LineString>
  <gml:Polygon gml:id="F1">
    <gml:exterior><gml:LinearRing><gml:posList>0 0 100 0 100 60 0 60 0 0</gml:posList></gml:LinearRing></gml:exterior>
    <gml:interior><gml:LinearRing><gml:posList>10 10 30 10 30 20 10 10</gml:posList></gml:LinearRing></gml:interior>
  </gml:Polygon>
  <gml:MultiSurface gml:id="M1">
    <gml:surfaceMember><gml:Polygon><gml:exterior><gml:LinearRing><gml:posList>0 0 1 0 1 1 0 0</gml:posList></gml:LinearRing></gml:exterior></gml:Polygon></gml:surfaceMember>
    <gml:surfaceMember><gml:Polygon><gml:exterior><gml:Ring><gml:curveMember><gml:Curve><gml:segments>
      <gml:LineStringSegment><gml:posList>5 5 7 5</gml:posList></gml:LineStringSegment>
      <gml:ArcString><gml:posList>7 5 8 6 7 7</gml:posList></gml:ArcString>
      <gml:LineStringSegment><gml:posList>7 7 5 5</gml:posList></gml:LineStringSegment>
    </gml:segments></gml:Curve></gml:curveMember></gml:Ring></gml:exterior></gml:Polygon></gml:surfaceMember>
  </gml:MultiSurface>
  <gml:LineString gml:id="L2"><gml:posList>5 5</gml:posList></gml:LineString>
</Geometrien>

/*
 * Converts geometries to a compact binary layout and back: one type byte (0 point, 1 line, 2
 * polygon, 3 multipolygon) followed by nested counts and coordinates. Writers and readers mirror
 * each other level by level: a multipolygon is a polygon count and polygons, a polygon a ring
 * count and rings, a line a point count and points, and a point three doubles. Any change on one
 * side must be matched on the other. BinaryWriter and BinaryReader fix the byte order as
 * little-endian.
 */
using System;
using System.IO;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Utilities for parsing WKB polygons
    /// </summary>
    public class WKBUtilities
    {
        /// <summary>
        /// Converts a WKB byte array to a polygon
        /// </summary>
        public static IGeometry ParseGeometryByteArray(byte[] geometryBytes)
        {
            // An empty array is what ToByteArray writes for a null geometry.
            if (geometryBytes.Length == 0)
                return null;
            using (var stream = new MemoryStream(geometryBytes))
            using (var reader = new BinaryReader(stream))
            {
                // The first byte selects the reader; any value other than 0 to 3 throws.
                byte geometryType = reader.ReadByte();
                switch (geometryType)
                {
                    case 0: return ReadPoint(reader);
                    case 1: return ReadLine(reader);
                    case 2: return ReadPolygon(reader);
                    case 3: return ReadMultiPolygon(reader);
                    default: throw new Exception("Unknown type");
                }
            }
        }

        /// <summary>
        /// Converts an IGeometry to a byte array
        /// </summary>
        public static byte[] ToByteArray(IGeometry geometry)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                if (geometry is Point point)
                {
                    writer.Write((byte)0);
                    WritePoint(writer, point);
                }
                else if (geometry is Line line)
                {
                    writer.Write((byte)1);
                    WriteLine(writer, line);
                }
                else if (geometry is Polygon polygon)
                {
                    writer.Write((byte)2);
                    WritePolygon(writer, polygon);
                }
                else if (geometry is MultiPolygon multiPolygon)
                {
                    writer.Write((byte)3);
                    WriteMultiPolygon(writer, multiPolygon);
                }
                // A null geometry, or one of any other type, produces an empty array, which
                // ParseGeometryByteArray reads back as null.
                return stream.ToArray();
            }
        }

        private static void WriteMultiPolygon(BinaryWriter writer, MultiPolygon multiPoly)
        {
            // Each count precedes its items so the matching reader knows how many to read.
            writer.Write(multiPoly.Count);
            foreach (Polygon poly in multiPoly)
            {
                WritePolygon(writer, poly);
            }
        }

        /// <summary>
        /// The ring count, then every ring, so holes round-trip.
        /// </summary>
        private static void WritePolygon(BinaryWriter writer, Polygon polygon)
        {
            writer.Write(polygon.Count);
            foreach (Line line in polygon)
            {
                WriteLine(writer, line);
            }
        }

        private static void WriteLine(BinaryWriter writer, Line line)
        {
            writer.Write(line.Count);
            foreach (Point point in line)
            {
                WritePoint(writer, point);
            }
        }

        private static void WritePoint(BinaryWriter writer, Point point)
        {
            double lon = point.Longitude;
            double lat = point.Latitude;
            // A missing altitude is stored as 0, so after a round trip Altitude is 0 rather than
            // null.
            double alt = point.Altitude ?? 0;
            writer.Write(lon);
            writer.Write(lat);
            writer.Write(alt);
        }

        private static MultiPolygon ReadMultiPolygon(BinaryReader reader)
        {
            int polyCount = reader.ReadInt32();
            var multipoly = new MultiPolygon();
            for (int i = 0; i < polyCount; i++)
            {
                multipoly.Add(ReadPolygon(reader));
            }
            return multipoly;
        }

        private static Polygon ReadPolygon(BinaryReader reader)
        {
            // A polygon written with zero rings reads back as an empty polygon.
            int ringCount = reader.ReadInt32();
            var polygon = new Polygon();
            for (int i = 0; i < ringCount; i++)
            {
                polygon.Add(ReadLine(reader));
            }
            return polygon;
        }

        private static Line ReadLine(BinaryReader reader)
        {
            // Read as unsigned; data that ends before all announced points are read makes the
            // BinaryReader throw an EndOfStreamException.
            uint pointCount = reader.ReadUInt32();

            var loop = new Line();
            for (int i = 0; i < pointCount; i++)
            {
                loop.Add(ReadPoint(reader));
            }
            return loop;

        }

        /// <summary>
        /// Reads longitude, latitude and altitude in the order WritePoint writes them.
        /// </summary>
        private static Point ReadPoint(BinaryReader reader)
        {
            double lon = reader.ReadDouble();
            double lat = reader.ReadDouble();
            double alt = reader.ReadDouble();
            return new Point { Longitude = lon, Latitude = lat, Altitude = alt };
        }
    }
}

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Core;
using Core.Serialization;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    public class CoreSerializationTests
    {
        [Fact]
        public void XmlOutputArchiveWritesConvertibleValuesAsTextAndOthersThroughTheirSerializer()
        {
            XElement root = new XElement("Root");
            XmlOutputArchive archive = new XmlOutputArchive(root);

            archive.WriteObject("Position", new Vector3(1.5f, -2f, 0.25f));
            archive.WriteArray("Values", new[] { 3, 4 });
            archive.WriteObject("Small", (sbyte)-5);

            Assert.Equal("<Root Position=\"1.5,-2,0.25\"><Values Length=\"2\"><E>3</E><E>4</E></Values><Small>-5</Small></Root>",
                root.ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void XmlOutputArchiveRejectsATypeWithoutConverterOrSerializer()
        {
            XmlOutputArchive archive = new XmlOutputArchive(new XElement("Root"));

            Assert.Throws<InvalidOperationException>(() => archive.WriteObject("When", new DateTime(2020, 1, 1)));
        }

        public static IEnumerable<object[]> Conversions => new[]
        {
            new object[] { 0.1f, "0.1" },
            new object[] { new Vector3(1f, 2.5f, -3f), "1,2.5,-3" },
            new object[] { new Vector3i(1, -2, 3), "1,-2,3" },
            new object[] { new Rectangle(1, 2, 30, 40), "1,2,30,40" },
            new object[] { Matrix.CreateTranslation(5f, 6f, 7f), "1,0,0,0,0,1,0,0,0,0,1,0,5,6,7,1" },
            new object[] { new[] { 1, 2, 3 }, "1,2,3" },
            new object[] { DayOfWeek.Friday, "Friday" },
        };

        [Theory]
        [MemberData(nameof(Conversions))]
        public void HumanReadableConverterRoundTrips(object value, string text)
        {
            Assert.Equal(text, HumanReadableConverter.ConvertToString(value));
            Assert.Equal(value, HumanReadableConverter.ConvertFromString(value.GetType(), text));
        }

        [Fact]
        public void HumanReadableConverterRejectsAVectorWithTooFewValues()
        {
            Assert.Throws<InvalidOperationException>(() => HumanReadableConverter.ConvertFromString(typeof(Vector3), "1,2"));
        }

        [Fact]
        public void QuaternionProductMatchesMatrixProductInReverseOrder()
        {
            Quaternion q1 = Quaternion.CreateFromAxisAngle(Vector3.UnitY, 0.7f);
            Quaternion q2 = Quaternion.CreateFromAxisAngle(Vector3.UnitX, -0.4f);

            Matrix fromProduct = Matrix.CreateFromQuaternion(q1 * q2);
            Matrix composed = Matrix.CreateFromQuaternion(q2) * Matrix.CreateFromQuaternion(q1);

            Vector3 v = new Vector3(1f, 2f, 3f);
            Vector3 stepByStep = Vector3.Transform(Vector3.Transform(v, Matrix.CreateFromQuaternion(q2)), Matrix.CreateFromQuaternion(q1));
            AssertClose(stepByStep, Vector3.Transform(v, fromProduct));
            AssertClose(stepByStep, Vector3.Transform(v, composed));
        }

        [Fact]
        public void LookAtTurnsForwardOntoTheDirectionAndGivesItsYawBack()
        {
            Vector3 direction = Vector3.Normalize(new Vector3(1f, 0.5f, -1f));

            Quaternion rotation = Vector3.LookAt(direction);

            AssertClose(direction, Matrix.CreateFromQuaternion(rotation).Forward);
            Vector3 yawPitchRoll = rotation.ToYawPitchRoll();
            Assert.Equal(MathF.Atan2(1f, -1f), yawPitchRoll.X, 4);
            AssertClose(direction, Matrix.CreateFromYawPitchRoll(yawPitchRoll.X, yawPitchRoll.Y, yawPitchRoll.Z).Forward);
        }

        private static void AssertClose(Vector3 expected, Vector3 actual)
        {
            Assert.True(Vector3.Distance(expected, actual) < 1E-05f, $"expected {expected}, got {actual}");
        }
    }
}

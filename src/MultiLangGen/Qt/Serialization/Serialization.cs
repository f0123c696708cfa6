/*
 * Converts objects to strings and back, using DataContract JSON, XmlSerializer XML, DataContract
 * XML, BinaryFormatter with Base64, and JPEG images with Base64. Every serializer writes into a
 * MemoryStream, rewinds it, copies the bytes out and turns them into UTF-8 text or Base64. Every
 * deserializer reverses this: it decodes the string into bytes, writes them into a fresh stream,
 * rewinds it and reads the object. Each output is meant only for the matching method of the same
 * format. Binary deserialization resolves types through UBinder, which looks only in the executing
 * assembly. Serializer exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Drawing;
using System.Runtime.Serialization.Formatters;

namespace MultiLangGen.Qt.Serialization
{
    public class Serialization
    {
        /// <summary>
        /// Json 序列化対象
        /// </summary>
        /// <param name="Vobject">對象實例</param>
        /// <remarks></remarks>
        /// <returns>
        /// 返回序列化的 string，不成功返回長度為 0 的 string。</returns>
        public static string JsionSerialization(object VObject)
        {
            // The serializer is built for the runtime type of VObject, so a null argument throws
            // here, before any output is produced.
            DataContractJsonSerializer js = new(VObject.GetType());
            MemoryStream mem = new();
            js.WriteObject(mem, VObject);
            // The stream must be rewound after writing. Otherwise Read starts at the end, copies
            // nothing and leaves the array all zeros.
            mem.Position = 0;
            byte[] By = new byte[(int)mem.Length];
            mem.Read(By, 0, (int)mem.Length);
            String VJson;
            // DataContractJsonSerializer writes UTF-8, so decoding as UTF-8 gives back the JSON
            // text.
            VJson = UTF8Encoding.UTF8.GetString(By);
            mem.Close();
            return VJson;
        }
        /// <summary>
        /// Json 反序列化至對象。
        /// </summary>
        /// <param name="Context">String 源</param>
        /// <param name="VObject">目標對象類型</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static object JsionDeSerialization(string Context, Type VObject)
        {
            // VObject is the target type, and the JSON must match its data contract.
            DataContractJsonSerializer Ser = new(VObject);

            MemoryStream Mem = new();
            // Encoded as UTF-8 to match JsionSerialization, then rewound so ReadObject starts at
            // the first byte.
            byte[] By = UTF8Encoding.UTF8.GetBytes(Context);
            Mem.Write(By, 0, By.Length);
            Mem.Position = 0;
            object JsonObject;
            JsonObject = Ser.ReadObject(Mem);
            Mem.Close();
            return JsonObject;
        }

        /// <summary>
        /// 二進位序列化物件
        /// </summary>
        /// <param name="Vobject"></param>
        public static string BinarySerialization(object Vobject)
        {

            // The formatter output is raw bytes, so it is returned as Base64 to fit in a string.
            // BinaryDeSerialization expects that same Base64.
            BinaryFormatter Formatter = new();

            MemoryStream Mem = new();
            Formatter.Serialize(Mem, Vobject);
            Mem.Position = 0;
            byte[] By = new byte[(int)Mem.Length];
            Mem.Read(By, 0, (int)Mem.Length);
            // Example: bytes 0x01 0x02 0x03 encode to "AQID".
            return Convert.ToBase64String(By);
        }

        /// <summary>
        /// 二进制反序列化为对象
        /// </summary>
        /// <param name="VContent"></param>
        /// <returns></returns>
        public static object BinaryDeSerialization(string VContent)
        {

            BinaryFormatter Formatter = new();
            Formatter.AssemblyFormat = FormatterAssemblyStyle.Full;
            // Full assembly names are written, Low filtering applies, and the binder below settles
            // which types may be created.
            Formatter.FilterLevel = TypeFilterLevel.Low;
            //因为跨类库问题,so......只接受本程序集的类型
            Formatter.Binder = new Serialization.UBinder();
            MemoryStream Mem = new();
            byte[] By = Convert.FromBase64String(VContent);
            Mem.Write(By, 0, By.Length);
            Mem.Position = 0;
            return Formatter.Deserialize(Mem);
        }
        /// <summary>
        /// 自定义Xml序列化，忽略指定字段
        /// </summary>
        /// <param name="VObject">需要序列化对象</param>
        /// <param name="Vlist">字段名称清单</param>
        /// <remarks></remarks>
        public static string XmlSerialization(object VObject, List<string> Vlist)       // 序列化對象
        {
            // Each name in Vlist gets an XmlIgnore override on the runtime type, so that member is
            // left out of the output. With Vlist ["Name"], no Name element is written.
            XmlAttributeOverrides Overrides = new();
            foreach (var VMember in Vlist)
            {
                var Attrs = new XmlAttributes();
                Attrs.XmlIgnore = true;
                Attrs.XmlElements.Add(new XmlElementAttribute(VMember));
                Overrides.Add(VObject.GetType(), VMember, Attrs);
            }
            // The overrides apply only to the runtime type of VObject, not to types nested inside
            // it.
            XmlSerializer Ser = new(VObject.GetType(), Overrides);

            MemoryStream Mem = new();
            Ser.Serialize(Mem, VObject);
            Mem.Position = 0;
            byte[] By = new byte[(int)Mem.Length];
            Mem.Read(By, 0, By.Length);
            return UTF8Encoding.UTF8.GetString(By);


        }

        /// <summary>
        /// Xml序列化一個對像
        /// </summary>
        /// <param name="VObject"></param>
        /// <returns></returns>
        public static string XmlSerialization(object VObject)
        {
            // Plain XmlSerializer output for the runtime type. XmlDeSerialization needs that same
            // type to read it back.
            XmlSerializer Ser = new(VObject.GetType());
            MemoryStream mem = new();
            Ser.Serialize(mem, VObject);
            mem.Position = 0;
            byte[] By = new byte[(int)mem.Length];
            mem.Read(By, 0, By.Length);
            string VXml;
            VXml = UTF8Encoding.UTF8.GetString(By);
            mem.Close();
            return VXml;
        }

        /// <summary>
        /// Xml反序列化為一個物體
        /// </summary>
        /// <param name="VContent">字符串</param>
        /// <param name="VType">類型</param>
        /// <returns></returns>
        public static object XmlDeSerialization(string VContent, Type VType)
        {
            // VType must be the type that produced the XML, or the root element will not match.
            XmlSerializer Ser = new(VType);
            byte[] By = UTF8Encoding.UTF8.GetBytes(VContent);
            MemoryStream Mem = new();
            Mem.Write(By, 0, By.Length);
            Mem.Position = 0;
            return Ser.Deserialize(Mem);
        }

        /// <summary>
        /// Data序列化一個物體
        /// </summary>
        /// <param name="VObject"></param>
        /// <returns></returns>
        public static string DataSerialization(object VObject)
        {
            // DataContract XML, which is separate from XmlSerializer XML. Read it back only with
            // DataDeSerialization.
            DataContractSerializer Ser = new(VObject.GetType());
            MemoryStream Mem = new();
            Ser.WriteObject(Mem, VObject);
            Mem.Position = 0;
            byte[] By = new byte[(int)Mem.Length];
            Mem.Read(By, 0, By.Length);
            return UTF8Encoding.UTF8.GetString(By);
        }


        /// <summary>
        /// Data反序列化一個物體
        /// </summary>
        /// <param name="VContent"></param>
        /// <param name="VType"></param>
        /// <returns></returns>
        public static object DataDeSerialization(string VContent, Type VType)
        {
            DataContractSerializer Ser = new(VType);
            byte[] By = UTF8Encoding.UTF8.GetBytes(VContent);
            MemoryStream Mem = new();
            Mem.Write(By, 0, By.Length);
            Mem.Position = 0;
            return Ser.ReadObject(Mem);
        }

        /// <summary>
        /// 把Image序列化成String
        /// </summary>
        /// <param name="Vimage">Image</param>
        /// <remarks></remarks>
        /// <returns></returns>
        public static string ImageSerialization(Image Vimage)
        {
            MemoryStream Mem = new();
            // Every image is re-encoded as JPEG, whatever its source format, so the round trip is
            // lossy and does not keep transparency.
            Vimage.Save(Mem, ImageFormat.Jpeg);
            Mem.Position = 0;
            byte[] By = new byte[(int)Mem.Length];
            Mem.Read(By, 0, (int)Mem.Length);
            return Convert.ToBase64String(By);
        }


        /// <summary>
        /// 将String反序列化为Image
        /// </summary>
        /// <param name="Vimage"></param>
        /// <remarks></remarks>
        /// <returns></returns>
        public static Image ImageDeSerialization(string Vimage)
        {
            byte[] By = Convert.FromBase64String(Vimage);
            MemoryStream Mem = new();
            Mem.Write(By, 0, By.Length);
            Mem.Position = 0;
            // The stream is left open because an Image created by FromStream needs its stream for
            // as long as the image exists.
            return Image.FromStream(Mem);
        }

        /// <summary>
        /// 程序集安全类
        /// </summary>
        /// <remarks></remarks>
        public class UBinder : SerializationBinder
        {
            /// <summary>
            /// 程序集加载类:类型只在本程序集中查找,找不到即拒绝
            /// </summary>
            /// <param name="assemblyName"></param>
            /// <param name="typeName"></param>
            /// <returns></returns>
            /// <remarks></remarks>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // assemblyName is ignored. typeName is looked up only in the executing assembly,
                // and if it is not found there, a SerializationException naming the type stops
                // deserialization. For example, a List`1 from the base library is not found here,
                // so it throws.
                Type VType;
                System.Reflection.Assembly Vassembly = System.Reflection.Assembly.GetExecutingAssembly();
                VType = Vassembly.GetType(typeName);
                if (VType == null) throw new SerializationException(typeName);
                return VType;
            }
        }
    }

}

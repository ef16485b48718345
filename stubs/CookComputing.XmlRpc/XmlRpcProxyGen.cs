// Stand-in for the xml-rpc.net client library: a proxy that turns each call of an interface into an
// XML-RPC methodCall over HTTP and maps the methodResponse back onto the method's return type.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace CookComputing.XmlRpc
{
    public static class XmlRpcProxyGen
    {
        /// <summary>
        /// Returns an object that implements the given interface and IXmlRpcProxy; its Url starts
        /// as the interface's [XmlRpcUrl].
        /// </summary>
        public static object Create(Type itf)
        {
            return new XmlRpcClientProxy(itf).GetTransparentProxy();
        }
    }

    internal class XmlRpcClientProxy : RealProxy
    {
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        private string url;

        public XmlRpcClientProxy(Type itf) : base(itf)
        {
            XmlRpcUrlAttribute attr = (XmlRpcUrlAttribute)Attribute.GetCustomAttribute(itf, typeof(XmlRpcUrlAttribute));
            url = attr == null ? null : attr.Uri;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            try
            {
                object result = null;
                if (method.DeclaringType == typeof(IXmlRpcProxy))
                {
                    if (method.Name == "set_Url")
                        url = (string)call.Args[0];
                    else
                        result = url;
                }
                else
                    result = Call(method, call.Args);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }

        private object Call(MethodInfo method, object[] args)
        {
            XmlRpcMethodAttribute attr = (XmlRpcMethodAttribute)Attribute.GetCustomAttribute(method, typeof(XmlRpcMethodAttribute));
            StringBuilder body = new StringBuilder("<?xml version=\"1.0\"?><methodCall><methodName>");
            body.Append(SecurityElement.Escape(attr == null ? method.Name : attr.Method)).Append("</methodName><params>");
            foreach (object arg in args)
                body.Append("<param>").Append(Encode(arg)).Append("</param>");
            body.Append("</params></methodCall>");

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml";
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            XElement response;
            using (WebResponse reply = request.GetResponse())
            using (Stream stream = reply.GetResponseStream())
                response = XDocument.Load(stream).Root;

            XElement fault = response.Element("fault");
            if (fault != null)
            {
                XElement faultValue = fault.Element("value");
                throw new XmlRpcFaultException((int)Decode(Member(faultValue, "faultCode"), typeof(int)), (string)Decode(Member(faultValue, "faultString"), typeof(string)));
            }
            return Decode(response.Element("params").Element("param").Element("value"), method.ReturnType);
        }

        private static XElement Member(XElement value, string name)
        {
            return value.Element("struct").Elements("member").First(m => (string)m.Element("name") == name).Element("value");
        }

        /// <summary>
        /// In this stub, DateTime goes out as an empty struct and byte[] as an array of empty
        /// structs, whereas xml-rpc.net sends them as dateTime.iso8601 and base64.
        /// </summary>
        private static string Encode(object value)
        {
            string inner;
            if (value == null || value is string)
                inner = "<string>" + SecurityElement.Escape((string)value ?? "") + "</string>";
            else if (value is int)
                inner = "<i4>" + ((int)value).ToString(Invariant) + "</i4>";
            else if (value is double)
                inner = "<double>" + ((double)value).ToString("R", Invariant) + "</double>";
            else if (value is bool)
                inner = "<boolean>" + ((bool)value ? "1" : "0") + "</boolean>";
            else if (value is Array)
                inner = "<array><data>" + string.Concat(((Array)value).Cast<object>().Select(Encode)) + "</data></array>";
            else
            {
                StringBuilder members = new StringBuilder("<struct>");
                foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object member = field.GetValue(value);
                    if (member != null)
                        members.Append("<member><name>").Append(field.Name).Append("</name>").Append(Encode(member)).Append("</member>");
                }
                inner = members.Append("</struct>").ToString();
            }
            return "<value>" + inner + "</value>";
        }

        /// <summary>
        /// Maps an XML-RPC value onto the given type: struct members onto the fields of the same
        /// name (members with no such field are skipped), arrays onto arrays, scalars converted.
        /// </summary>
        private static object Decode(XElement value, Type type)
        {
            XElement typed = value.Elements().FirstOrDefault();
            if (typed == null)
                return Convert((string)value, type);
            switch (typed.Name.LocalName)
            {
                case "struct":
                    object target = Activator.CreateInstance(type);
                    foreach (XElement member in typed.Elements("member"))
                    {
                        FieldInfo field = type.GetField((string)member.Element("name"), BindingFlags.Public | BindingFlags.Instance);
                        if (field != null)
                            field.SetValue(target, Decode(member.Element("value"), field.FieldType));
                    }
                    return target;
                case "array":
                    XElement[] items = typed.Element("data").Elements("value").ToArray();
                    Type element = type.GetElementType();
                    Array array = Array.CreateInstance(element, items.Length);
                    for (int i = 0; i < items.Length; i++)
                        array.SetValue(Decode(items[i], element), i);
                    return array;
                case "i4":
                case "int":
                    return Convert(int.Parse(typed.Value, Invariant), type);
                case "double":
                    return Convert(double.Parse(typed.Value, Invariant), type);
                case "boolean":
                    return Convert(typed.Value.Trim() == "1", type);
                default:
                    return Convert(typed.Value, type);
            }
        }

        private static object Convert(object value, Type type)
        {
            return type == typeof(object) ? value : System.Convert.ChangeType(value, type, Invariant);
        }
    }
}

/*
 * Converts objects to and from XML with XmlSerializer for a type the caller passes in. The string
 * and file readers print the exception message and return null on any failure, so callers must
 * check for null; the stream reader and the serializer let exceptions reach the caller.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace com.zc.common
{
    class XmlUtil
    {
        public static object Deserialize(Type type, string xml)
        {
            try
            {
		using(var sr = new StringReader(xml))
		{
			return new XmlSerializer(type).Deserialize(sr);
		}
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
		return null;
            }
        }

public static object DeserializeByFile(Type type, string filePath)
		{
		    // Declared before the try so the finally block can close it; it stays null when
		    // opening the file throws, which the null check below handles.
		    Stream sr = null;
			try
			{
			    sr = new FileStream(filePath, FileMode.Open, FileAccess.Read);
				return new XmlSerializer(type).Deserialize(sr);
			}
			catch (Exception e)
			{
			    System.Console.WriteLine(e.Message);
				return null;
			}
			finally
			{
			    if (sr != null)
			    {
			        sr.Close();
			    }
			}
}
		
		/// <summary>
		/// Leaves closing the stream to the caller.
		/// </summary>
		public static object Deserialize(Type type, Stream stream)
		{
			return new XmlSerializer(type).Deserialize(stream);
		}
           
		public static string Serializer(Type type, object obj)
		{
			MemoryStream stream = new MemoryStream();
			XmlSerializer serializer = new XmlSerializer(type);
			try
			{				
				serializer.Serialize(stream,obj);
			}
			catch (System.InvalidOperationException)
			{
				throw;
			}
			// Rewinds to the start; after Serialize the position sits at the end, so ReadToEnd
			// would otherwise return an empty string.
			stream.Position = 0;
			StreamReader sr = new StreamReader(stream);
			String str = sr.ReadToEnd();
			
			sr.Dispose();
			stream.Dispose();
			return str;
		}
    }
}

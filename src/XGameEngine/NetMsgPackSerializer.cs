/*
 * Static stream-based Serialize and Deserialize entry points; Deserialize returns null and
 * Serialize has an empty body.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.IO;
using XGameEngine;


namespace XGameEngine
{
	public class NetMsgPackSerializer
	{

		public static object Deserialize<T>(Stream source, object value, Type type) 
		{
			return null;
		}

		public static void Serialize<T>(Stream source, object value) 
		{

		}
	}
}

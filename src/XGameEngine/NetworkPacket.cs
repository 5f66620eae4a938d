/*
 * Builds and parses the wire form of a message: a 6-byte header (4-byte big-endian total length
 * counting the header, a compression flag byte, a zero byte) followed by a body made of a 32-byte
 * zero-padded UTF-8 name and the protobuf payload. Serialize produces that form from a protobuf
 * object or raw payload; the static UnSerialize turns a received buffer into a packet holding name
 * plus payload, and the instance UnSerialize then reads the name from it. The generic
 * UnSerialize<T> methods decode the payload into a typed message.
 */
using System;
using UnityEngine;
using System.IO;
using System.Text;
using ProtoBuf;
using ProtoBuf.Meta;

namespace XGameEngine
{
    public class NetworkPacket
    {
        private string _ProtoClassName;
        private byte[] _RawDataContent;

        //保留客户端对象用于发送
        private object _DataObject;

        //收到包时将bytes构造到NetWorkPacket
        public NetworkPacket(byte[] rawPackData)
        {
            _RawDataContent = rawPackData;
        }

        //客户端初始化时用 用于发送
        public NetworkPacket(object rawPackData)
        {
            _DataObject = rawPackData;
            // The name is the full type name: a class chat_req in namespace PBChat gives
            // PBChat.chat_req, the name NetConnector.Send checks for.
            _ProtoClassName = rawPackData.GetType().ToString();
        }

        /// <summary>
        /// rawPackData here is the payload alone; Serialize adds the name in front.
        /// </summary>
        public NetworkPacket(string packageName, byte[] rawPackData)
        {
            _ProtoClassName = packageName;
            _RawDataContent = rawPackData;
        }

        //#message header length bytes
        public static readonly int PackHeaderLength = 6;

        /// <summary>
        /// Bodies longer than 64 bytes, name included, are zlib-compressed by Serialize.
        /// </summary>
        public static readonly short CompressLimit = 64;

        public static readonly byte CompressType = 0x02;

        public static readonly byte C_ClassNameSize = 32;

        public string ProtoClassName
        {
            get { return _ProtoClassName; }
        }

        public byte[] RawData
        {
            get { return _RawDataContent; }
        }

        /// <summary>
        /// Gives the payload: the held object serialized with the default protobuf model, or
        /// RawData when no object is held.
        /// </summary>
        private byte[] ProtoObjectSerialize()
        {
            if (null != _DataObject)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    RuntimeTypeModel.Default.Serialize(ms, _DataObject);
                    return ms.ToArray();
                }
            }
            return RawData;
        }

        /// <summary>
        /// UnSerialize 数据无压缩,没有额外处理
        /// </summary>
        public T UnSerialize<T>() where T : ProtoBuf.IExtensible
        {
            if (RawData != null)
            {
                // Skips the 32-byte name, so RawData must be in received form.
                return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(RawData, C_ClassNameSize, RawData.Length - C_ClassNameSize));
            }
            if (_DataObject != null)
            {
                return (T)_DataObject;
            }
            return default(T);
        }

        /// <summary>
        /// UnSerialize 数据无压缩,没有额外处理
        /// </summary>
        public T UnSerialize<T>(byte[] data) where T : ProtoBuf.IExtensible
        {
            if (data != null)
            {
                // Decodes the whole array as payload, with no name prefix to skip.
                return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(data, 0, data.Length));
            }
            if (_DataObject != null)
            {
                return (T)_DataObject;
            }
            return default(T);
        }

        /// <summary>
        /// 将收到的流数据变成NetWorkPacket，此时里面没有ProtoclassName
        /// </summary>
        public static NetworkPacket UnSerialize(byte[] rawPackData)
        {
            // Parses only the first packet in the buffer; bytes past packageLength belong to later
            // packets and are ignored.
            uint packageLength = BigEndianUIntHelper.ParseToUInt32(rawPackData, 0);
            if (packageLength < PackHeaderLength)
                throw new InvalidDataException("packet length is smaller than the packet header");
            // Too few bytes for the declared length gives null, so the caller waits for more.
            if (rawPackData.Length < packageLength)  return null;
            byte[] packData = null;
            byte compressedFlag = BigEndianUIntHelper.ParseToByte(rawPackData, 4);
            // Flag 0x01 selects LZMA and 0x02 zlib; any other value copies bytes 6 up to
            // packageLength as they are.
            if (compressedFlag == 0x01)
            {
                packData = LZMAUtility.DecompressToStream(rawPackData, (int)packageLength, PackHeaderLength);
            }
            else if (compressedFlag == CompressType)
            {
                packData = ZlibUtility.deCompressBytes(rawPackData, (int)packageLength, PackHeaderLength);
            }
            else
            {
                packData = new byte[packageLength - PackHeaderLength];
                Array.Copy(rawPackData, PackHeaderLength, packData, 0, packageLength - PackHeaderLength);
            }
            return new NetworkPacket(packData);
        }

        /// <summary>
        /// 只进行protoClassName的Unserialize,罗列出protoclassname.
        /// </summary>
        public void UnSerialize()
        {
            if (_RawDataContent == null) return;
            if (_ProtoClassName == null || _ProtoClassName == string.Empty)
            {
                // Reads at most 32 bytes and trims the zero padding; a name of exactly 32 bytes
                // has none. It runs only while no name is set, so repeated calls leave the name
                // unchanged.
                _ProtoClassName = Encoding.UTF8.GetString(_RawDataContent, 0, Math.Min(C_ClassNameSize, _RawDataContent.Length)).TrimEnd('\0');
            }
        }

        /// <summary>
        /// 将NetWorkPacket变成流 确保里面有ProtoclassName,客户端通用的包都是以NetWorkPacket包含了ProtoClassName
        /// </summary>
        public byte[] Serialize()
        {
            var protoObj = ProtoObjectSerialize();

            //action+body
            var rawContent = new MemoryStream(C_ClassNameSize + protoObj.Length);

            //action name 32byte, a longer name cut to its first 32 bytes
            var proto_NameBytes = Encoding.UTF8.GetBytes(_ProtoClassName);
            byte[] nameField = new byte[C_ClassNameSize];
            Array.Clear(nameField, 0, C_ClassNameSize);
            Array.Copy(proto_NameBytes, nameField, Math.Min(proto_NameBytes.Length, C_ClassNameSize));

            rawContent.Write(nameField, 0, nameField.Length);

            //body
            rawContent.Write(protoObj, 0, protoObj.Length);

            //compressedFlag
            byte[] contentBody = rawContent.ToArray();

            byte compressedFlag = 0x00;

            // Example: a 20-byte payload makes 52 body bytes, not over 64, so the flag stays 0x00
            // and the total length is 58; a 40-byte payload makes 72 and is zlib-compressed with
            // flag 0x02.
            if (contentBody.Length > CompressLimit)
            {
                compressedFlag |= CompressType;
            }

            if ((compressedFlag & 0x01) == 0x01)
            {
                contentBody = LZMAUtility.CompressToStream(contentBody);
            }
            else if ((compressedFlag & CompressType) == CompressType)
            {
                contentBody = ZlibUtility.compressBytes(contentBody);
            }

            uint subPobytelength = (uint)contentBody.Length;
            // The written length counts the header plus the body as sent, after any compression.
            uint bytelength = (uint)(PackHeaderLength + subPobytelength);
            MemoryStream ms = new MemoryStream((int)bytelength);
            //package length
            ms.Write(BigEndianUIntHelper.ToBytes(bytelength), 0, 4);
            //compressed bytes flag
            ms.WriteByte(compressedFlag);
            // The sixth header byte is written as zero; the static UnSerialize reads only the
            // length and the flag.
            byte puzzlebyte = 0;
            ms.WriteByte(puzzlebyte);
            //proto content
            ms.Write(contentBody, 0, (int)subPobytelength);

            return ms.ToArray();
        }
    }
}

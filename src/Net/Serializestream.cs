using System;
using System.Text;

namespace Net{
	/// <summary>
	/// The byte buffer calls are written into and replies and pushed messages are read from. BYTES is
	/// the live backing buffer (index 0 = first byte written), Length the bytes it holds; reads go on
	/// from a cursor. Numbers are little-endian; a size is one byte below 255, else the byte 255 and an
	/// int; a string is its UTF-8 byte count as a size, then the bytes.
	/// </summary>
	public class Serializestream{
		private byte[] buffer = new byte[32];
		private int length;
		private int readIndex;

		public byte[] BYTES{ get{ return buffer; } }
		public int Length{ get{ return length; } }
		/// <summary>Read cursor.</summary>
		public int Position{ get{ return readIndex; } set{ readIndex = value; } }
		/// <summary>Bytes not read yet.</summary>
		public int BodyLength{ get{ return length - readIndex; } }

		/// <summary>Clears the stream and makes room for capacity bytes; writes grow it past that.</summary>
		public void Reset(int capacity){
			clear();
			Reserve(capacity);
		}
		public void clear(){
			length = 0;
			readIndex = 0;
		}
		private void Reserve(int size){
			if(buffer.Length < size)
				Array.Resize(ref buffer, Math.Max(size, buffer.Length * 2));
		}

		public void WriteByte(byte value){
			Reserve(length + 1);
			buffer[length++] = value;
		}
		public void WriteInt(int value){
			Reserve(length + 4);
			for(int i = 0; i < 4; i++)
				buffer[length++] = (byte)(value >> (8 * i));
		}
		public void WriteSize(int size){
			if(size < 255){
				WriteByte((byte)size);
			}else{
				WriteByte(255);
				WriteInt(size);
			}
		}
		public void WriteString(string value){
			byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
			WriteSize(bytes.Length);
			WriteBytes(bytes, 0, bytes.Length);
		}
		public void WriteBytes(byte[] bytes, int offset, int count){
			Reserve(length + count);
			Array.Copy(bytes, offset, buffer, length, count);
			length += count;
		}
		/// <summary>Appends the bytes the other stream holds.</summary>
		public void WriteByteArray(Serializestream os){
			WriteBytes(os.buffer, 0, os.length);
		}

		public byte ReadByte(){
			if(readIndex >= length)
				throw new IndexOutOfRangeException("Serializestream: read past the end");
			return buffer[readIndex++];
		}
		public int ReadInt(){
			int value = 0;
			for(int i = 0; i < 4; i++)
				value |= ReadByte() << (8 * i);
			return value;
		}
		public int ReadSize(){
			byte size = ReadByte();
			return size < 255 ? size : ReadInt();
		}
		public string ReadString(){
			int size = ReadSize();
			if(size > BodyLength)
				throw new IndexOutOfRangeException("Serializestream: read past the end");
			string value = Encoding.UTF8.GetString(buffer, readIndex, size);
			readIndex += size;
			return value;
		}
	}
}

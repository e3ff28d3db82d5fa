/*
 * Holds a list of BaseObject items and moves it to and from a compact binary form. Write emits a
 * marker byte, the count and each object preceded by its type name, and Read rebuilds the objects
 * through BaseObject.CreateInstance. The file helpers wrap that format in a zip stream. The static
 * WriteToFile pages through queries and writes one block per page, and ReadFromFile reads blocks
 * until the stream ends, optionally saving and clearing after each block. Runtime serialization
 * stores the same bytes, masked per byte, under a single "data" entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CyraTia;
using System.Runtime.Serialization;

using ZipLib.Zip;

namespace CyraTia.DataBase
{
    [Serializable]
    public class BaseObjectList : List<BaseObject>, ISerializable
    {
        /// <summary>
        /// Set by every call to Read, so it reports whether any block was loaded into this list,
        /// even an empty one.
        /// </summary>
        public bool WasRead = false;

        public BaseObjectList()
        {
        }

        public BaseObjectList CloneOnlyID()
        {
            // Holds this list's monitor while copying, so other code that locks the same list
            // waits until the copy is finished.
            lock (this)
            {
                BaseObjectList nb_items = new BaseObjectList();

                for (int index = 0; index < Count; index++)
                {
                    nb_items.Add(this[index].CloneOnlyID());
                }
                return nb_items;
            }

        }
        public BaseObjectList CloneOnlyModifed()
        {
            // Same locking and copying as CloneOnlyID, but each item is copied through its
            // CloneOnlyModifed.
            lock (this)
            {
                BaseObjectList nb_items = new BaseObjectList();

                for (int index = 0; index < Count; index++)
                {
                    nb_items.Add(this[index].CloneOnlyModifed());
                }
                return nb_items;
            }

        }

        public static bool WriteToFile(string file_name, Query query, int page_size)
        {
            return WriteToFile(file_name, new Query[] { query }, page_size);
        }
        public static bool WriteToFile(string file_name, Query[] query_list, int page_size)
        {
            using (Stream fs = System.IO.File.Open(file_name, FileMode.Create))
            using (ZipOutputStream s = new ZipOutputStream(fs))
            using (BinaryWriter writer = new BinaryWriter(s))
            {
                // Each query appends its pages after the previous query's pages, so one file can
                // hold many blocks, which ReadFromFile reads back in order.
                foreach (Query query in query_list)
                {
                    // Starts at 1 so the first page always runs; that run reports the total and
                    // resets the bound.
                    int page_count = 1;
                    for (int page_index = 0; page_index < page_count; page_index++)
                    {
                        int total_record;
                        BaseObjectList objects;
                        if (page_index == 0)
                        {
                            objects = query.Run(page_index, page_size, out total_record);
                            // Ceiling division: 250 records at page size 100 give (250 + 99) / 100
                            // = 3 pages. With 0 records the bound becomes 0, and the loop stops
                            // after the first page it has already written.
                            page_count = (total_record + page_size - 1) / page_size;
                        }
                        else
                            objects = query.Run(page_index, page_size);

                        // A null page ends only the current query; later queries in the list still
                        // run.
                        if (objects != null)
                        {
                            objects.Write(writer);
                        }
                        else
                            break;
                    }
                }
            }
            return true;
        }

        public bool WriteToFile(string file_name)
        {
            using (Stream fs = System.IO.File.Open(file_name, FileMode.Create))
            using (ZipOutputStream s = new ZipOutputStream(fs))
            using (BinaryWriter writer = new BinaryWriter(s))
            {
                Write(writer);
            }
            return true;

        }
        public bool WriteToFileStream(Stream stream)
        {
            using (ZipOutputStream s = new ZipOutputStream(stream))
            using (BinaryWriter writer = new BinaryWriter(s))
            {
                Write(writer);
            }
            return true;

        }
        public bool ReadFromFile(string file_name)
        {
            return ReadFromFile(file_name, false, false);
        }
        public bool ReadFromFile(string file_name, bool auto_save_and_clear, bool reset_primary_key)
        {
            using (Stream fs = System.IO.File.OpenRead(file_name))
            using (ZipInputStream s = new ZipInputStream(fs))
            using (BinaryReader reader = new BinaryReader(s))
            {
                // Each pass reads one block written by Write; without auto save, the blocks
                // accumulate in this list.
                while (true)
                {
                    try
                    {
                        Read(reader);
                    }
                    catch (EndOfStreamException)
                    {
                        // Only an end of stream at a block's marker byte or count lands here; an
                        // EndOfStreamException inside an item is wrapped by Read and propagates to
                        // the caller.
                        break;
                    }
                    // Saving and clearing after each block keeps at most one block's objects in
                    // the list at a time.
                    if (auto_save_and_clear)
                    {
                        // With reset_primary_key every object gets IsNew; otherwise every object
                        // gets IsNewWithPrimaryKey.
                        if (reset_primary_key)
                            foreach (BaseObject o in this)
                                o.IsNew = true;
                        else
                            foreach (BaseObject o in this)
                                o.IsNewWithPrimaryKey = true;
                        SaveQuery save_query = new SaveQuery();
                        save_query.SaveRows(this);
                        Clear();
                    }
                }
            }
            return true;
        }

        public bool ReadFromFileStream(Stream stream)
        {
            using (ZipInputStream s = new ZipInputStream(stream))
            using (BinaryReader reader = new BinaryReader(s))
            {
                // Unlike ReadFromFile, this reads only the first block in the stream.
                Read(reader);
            }
            return true;

        }
        
        public void WriteXml(TextWriter writer)
        {
            for (int i = 0; i < this.Count; i++)
            {
                this[i].WriteXml(writer);
            }
        }

        public void Write(BinaryWriter writer)
        {
            // signatura
            byte b = 0;
            writer.Write(b);

            // The count comes before the items so that Read knows how many to expect.
            writer.Write(this.Count);
            string last_type = "";
            for (int index = 0; index < this.Count; index++)
            {
                string type = this[index].ObjectType;
                // Consecutive items of one type write an empty name instead of repeating it: types
                // A, A, B are written as "A", "", "B".
                if (last_type == type)
                    writer.Write("");
                else
                    writer.Write(type);
                last_type = type;
                this[index].Write(writer);
            }
        }

        public void Read(BinaryReader reader)
        {
            WasRead = true;
            // The marker byte is consumed to stay aligned with the layout that Write produces.
            byte signature = reader.ReadByte();
            int count = reader.ReadInt32();
            string last_type = "";
            try
            {
                for (int index = 0; index < count; index++)
                {
                    string type = reader.ReadString();
                    // An empty name means the item has the same type as the previous item.
                    if (string.IsNullOrEmpty(type))
                        type = last_type;
                    else
                        last_type = type;

                    BaseObject b = BaseObject.CreateInstance(type);
                    b.Read(reader);
                    this.Add(b);
                }
            }
            catch (Exception ex)
            {
                // The new exception's message is the last type name seen, which names the type of
                // the item being read when the failure happened.
                throw new Exception(last_type, ex);
            }
        }

        public int GetSize()
        {
            // Adds up each item's GetSize; an empty list gives 0.
            int nb_size = 0;
            for (int index = 0; index < this.Count; index++)
            {
                nb_size += this[index].GetSize();
            }
            return nb_size;
        }

        #region ISerializable Members


        /// <summary>
        /// Serialization constructor: it unmasks the stored "data" bytes and passes them to Read,
        /// which appends the items to this new, empty list.
        /// </summary>
        protected BaseObjectList(SerializationInfo info, StreamingContext context)
        {
            byte[] data = (byte[])info.GetValue("data", typeof(byte[]));
            for (int i = 0; i < data.Length; i++)
            {
                // XOR with (byte)(175 + i) wraps modulo 256, so at i = 81 the mask is 0 and the
                // pattern repeats every 256 bytes. Applying the same mask again restores the bytes
                // that Write produced.
                data[i] = (byte)(data[i] ^ (byte)((175) + i));
            }

            using (MemoryStream ms = new MemoryStream(data))
            using (BinaryReader reader = new BinaryReader(ms))
            {
                Read(reader);
            }
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(ms))
            {
                Write(writer);
                byte[] data = ms.ToArray();
                for (int i = 0; i < data.Length; i++)
                {
                    // Uses the same mask as the deserializing constructor, so the two steps cancel
                    // and the constructor's Read receives plain Write output.
                    data[i] = (byte)(data[i] ^ (byte)((175) + i));
                }
                info.AddValue("data", data);
            }
        }
        #endregion
    }
}

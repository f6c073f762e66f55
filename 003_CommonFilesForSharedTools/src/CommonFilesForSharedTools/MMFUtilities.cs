/*
 * Shares a fixed-size block of named memory between processes as ASCII text entries, each expected
 * to end in a newline, with a named mutex guarding reads and writes. Create sizes, zero-fills and
 * opens the mapping, the mutex and a view stream whose Position acts as the append cursor. Write
 * appends at that cursor, WriteAt replaces one entry and RemoveFrom deletes one, both shifting
 * later entries. Read, GetCurrentEntries and Find rebuild the entry list from the zero-trimmed
 * contents. LengthFrom moves the cursor, so anything appending after it starts just past the
 * measured entry.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.IO.MemoryMappedFiles;
using System.Collections.Generic;
using System.Security.AccessControl;

namespace OcularisSharedTools
{
    public class MMFUtils
    {
        #region Variable Declarations

        //--Memory Mapped File
        private MemoryMappedFile m_MMF;        
        /// <summary>
        /// This view's Position is the cursor used by Write, WriteAt, RemoveFrom and LengthFrom.
        /// The Read methods open their own temporary views instead.
        /// </summary>
        private MemoryMappedViewStream m_MMV;
        /// <summary>
        /// A named mutex can be acquired again by the thread already holding it. RemoveFrom and
        /// WriteAt rely on this when they call ReadFrom or Write while holding it.
        /// </summary>
        private Mutex m_mutex;
        private String _mmfName;
        private String _mutexName;
        /// <summary>
        /// Offset at which the most recent Write started.
        /// </summary>
        private Int64 _lPosition;
        private Int32 _iPageSize;
        /// <summary>
        /// Maps each payload passed to Write to its start offset. Writing the same text again keeps
        /// only the latest offset.
        /// </summary>
        private Dictionary<String, Int64> _Offsets = new Dictionary<String, Int64>();
        private ASCIIEncoding _ascii = new ASCIIEncoding();
        //---------------

        #endregion


        #region Constructors
        //--Constructors
        public MMFUtils() { }
        public MMFUtils(String mmfName, String mutexName)
        {
            // The Global\ prefix puts both kernel objects in the global namespace, so processes in
            // other sessions open them by the same name.
            _mmfName = "Global\\" + mmfName;
            _mutexName = "Global\\" + mutexName;
        }
        //-------------
        #endregion


        #region Public & Private Member Functions
        public Boolean Create(Int32 iSize)
        {
            // A size of zero or less is rejected before any handle is touched.
            if( iSize < 1 )
                return false;

            _iPageSize = iSize;

            // If a mapping by this name exists, the handle just opened is disposed through
            // Destroy. CreateOrOpen still reopens the same memory while another process holds it.
            if(OpenMemoryMapFile())
            {
                Destroy();
            }

            MemoryMappedFileSecurity mmfss = new MemoryMappedFileSecurity();
            // The access rule lets every account open the mapping. DelayAllocatePages commits
            // pages only as they are used.
            mmfss.AddAccessRule(new AccessRule<MemoryMappedFileRights>("everyone",MemoryMappedFileRights.FullControl, AccessControlType.Allow));
            
            m_MMF = MemoryMappedFile.CreateOrOpen(_mmfName, iSize, MemoryMappedFileAccess.ReadWrite, MemoryMappedFileOptions.DelayAllocatePages, mmfss, HandleInheritability.Inheritable);
            if (m_MMF == null)
                return false;

            // Create fails here if the mutex can be neither opened nor created, leaving m_MMF
            // open.
            if (!CreateMutex())
                return false;

            CreateView();

            // Writing _iPageSize zeros clears leftover content, so trimming '\0' in Read finds the
            // end of the data. Reset then returns the cursor to 0 for the first Write.
            Byte [] bBuffer = new Byte[_iPageSize]; 
            m_MMV.Write(bBuffer, 0, bBuffer.Length);
            Reset();

            return true;
        }

        public Boolean OpenMemoryMapFile()
        {
            try
            {
                // Any failure, such as no mapping by that name, is reported as false.
                m_MMF = MemoryMappedFile.OpenExisting(_mmfName);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public Boolean CreateView()
        {
            try
            {
                m_MMV = m_MMF.CreateViewStream();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public Boolean CreateMutex()
        {
            try
            {
                // Opens the mutex if another process made it, otherwise creates it unowned. It
                // returns false when a concurrent creator won the race and createdNew comes back
                // false.
                m_mutex = Mutex.OpenExisting(_mutexName);
            }
            catch (Exception)
            {
                Boolean bMutex;
                m_mutex = new Mutex(false, _mutexName, out bMutex);
                if (!bMutex)
                    return false;
            }

            return true;
        }
        
        // Write string to memory mapped file
        public void Write(String strPayload)
        {
            // Does nothing until Create has made the view. No separator is added, so callers
            // include the trailing newline that LengthFrom and GetCurrentEntries expect. Non-ASCII
            // characters become '?' under ASCIIEncoding.
            if (m_MMV != null)
            {
                try
                {
                    // Encode string of chars to write using specific encode (ASCII)
                    Byte[] bytes = _ascii.GetBytes(strPayload);
                    BinaryWriter bw = new BinaryWriter(m_MMV);
                    m_mutex.WaitOne();
                    // The start offset is read under the mutex so it matches where the bytes land.
                    // After writing "a\n" from 0, the next Write records offset 2.
                    _lPosition = m_MMV.Position;
                    bw.Write(bytes);
                    _Offsets[strPayload] = _lPosition;
                    m_mutex.ReleaseMutex();
                }
                catch (Exception ex)
                {
                    m_mutex.ReleaseMutex();
                    throw ex;
                }
            }
        }

        // Write string to memory mapped file at a given offset
        public void WriteAt(String strPayload, Int64 lOffset)
        {
            // Replaces the entry at lOffset. The payload's character count is compared with the
            // old entry's byte length, which includes its newline.
            if (m_MMV != null)
            {
                try
                {
                    String str = "";
                    Int32 length = 0;
                    Int64 startPosi = 0;
                    Int64 length_1 = 0;
                    // Encode string to write using specific encode (ASCII)
                    Byte[] bytes = _ascii.GetBytes(strPayload);
                    BinaryWriter bw = new BinaryWriter(m_MMV);
                    m_mutex.WaitOne();
                    // LengthFrom leaves the cursor just past the old entry's newline, so startPosi
                    // is where the following entries begin.
                    length = this.LengthFrom(lOffset);
                    startPosi = m_MMV.Position;
                    if (strPayload.Length == length)
                    {
                        // Update content only, no position change
                        m_MMV.Position = lOffset;
                        bw.Write(bytes, 0, bytes.Length);
                    }
                    if (strPayload.Length > length)
                    {
                        // Move content then insert
                        str = this.ReadFrom(startPosi, false);
                        m_MMV.Position = lOffset;
                        bw.Write(bytes, 0, bytes.Length);

                        bytes = _ascii.GetBytes(str);
                        bw.Write(bytes, 0, bytes.Length);                        
                    }
                    else if (strPayload.Length < length)
                    {
                        // Shorter payload: write it, append the saved tail through Write at the
                        // payload's end, then zero the freed bytes that follow.
                        m_MMV.Position = lOffset;
                        bw.Write(bytes, 0, bytes.Length);
                        length_1 = m_MMV.Position;
                        str = this.ReadFrom(startPosi, false);
                        m_MMV.Position = length_1;
                        this.Write(str);
                        bw.Write(new Byte[length - bytes.Length], 0, length - bytes.Length);
                        // Step back over the zeros so the cursor sits at the end of the moved
                        // data.
                        m_MMV.Position -= length - bytes.Length;
                    }
                    m_mutex.ReleaseMutex();
                }
                catch (Exception ex)
                {
                    m_mutex.ReleaseMutex();
                    throw ex;
                }
            }
        }

        /* Read content in MMF (decoding with ASCII)
        */
        public String Read(Boolean bTillEnd)
        {
            String str = "";
            Byte[] bytes;
            try
            {
                // A fresh view over the whole mapping leaves m_MMV's cursor unaffected. With
                // bTillEnd false, trailing '\0' bytes are trimmed, so "a\nb\n" followed by zeros
                // reads as "a\nb\n". With true, the zeros come back as '\0' characters.
                using (MemoryMappedViewStream stream = m_MMF.CreateViewStream())
                {
                    bytes = new Byte[stream.Length];
                    BinaryReader br = new BinaryReader(stream);
                    m_mutex.WaitOne();
                    br.Read(bytes, 0, (Int32)stream.Length);
                    m_mutex.ReleaseMutex();
                    if (bTillEnd)
                        str = _ascii.GetString(bytes);
                    else
                        str = _ascii.GetString(bytes).TrimEnd(new Char[] { '\0' });
                }
            }
            catch (Exception ex)
            {
                m_mutex.ReleaseMutex();
                throw ex;
            }

            return str;
        }

        /* Read content from the given offset (decoding with ASCII)
         * (All content after that offset)
        */
        public String ReadFrom(Int64 lOffset, Boolean bTillEnd)
        {
            String str = "";
            Byte[] bytes;
            try
            {
                // A size of 0 maps from lOffset to the end of the mapping, so this returns every
                // byte after the offset.
                using (MemoryMappedViewStream stream = m_MMF.CreateViewStream(lOffset, 0))
                {
                    bytes = new Byte[stream.Length];
                    BinaryReader br = new BinaryReader(stream);
                    m_mutex.WaitOne();
                    br.Read(bytes, 0, (Int32)stream.Length);
                    m_mutex.ReleaseMutex();
                    if (bTillEnd)
                        str = _ascii.GetString(bytes);
                    else
                        str = _ascii.GetString(bytes).TrimEnd(new Char[] { '\0' });
                }
            }
            catch (Exception ex)
            {
                m_mutex.ReleaseMutex();
                throw ex;
            }

            return str;
        }

        /* Read content from the given offset and size (decoding with ASCII)
         * (specified part of contents)
        */
        public String ReadFrom(Int64 lOffset, Int32 iSize, Boolean bTillEnd)
        {
            String str = "";
            Byte[] bytes;
            try
            {
                // Maps only iSize bytes starting at lOffset. The bTillEnd flag works as in Read.
                using (MemoryMappedViewStream stream = m_MMF.CreateViewStream(lOffset, iSize))
                {
                    bytes = new Byte[stream.Length];
                    BinaryReader br = new BinaryReader(stream);
                    m_mutex.WaitOne();
                    br.Read(bytes, 0, (Int32)stream.Length);
                    m_mutex.ReleaseMutex();
                    if (bTillEnd)
                        str = _ascii.GetString(bytes);
                    else
                        str = _ascii.GetString(bytes).TrimEnd(new Char[] { '\0' });
                }
            }
            catch (Exception ex)
            {
                m_mutex.ReleaseMutex();
                throw ex;
            }

            return str;
        }

        // Remove contents at a given offset
        public void RemoveFrom(Int64 lOffset)
        {
            // Deletes the entry at lOffset by copying everything after it down onto it and zeroing
            // the vacated bytes. Take "ab\ncd\n" followed by zeros: RemoveFrom(0) measures length
            // 3, writes the tail "cd\n" at 0, zeroes bytes 3 to 5 and leaves the cursor at 3.
            if (m_MMV != null)
            {
                m_mutex.WaitOne();
                try
                {
                    Int32 length = this.LengthFrom(lOffset);
                    String str = this.ReadFrom((lOffset + length), false);
                    Byte[] bytes = _ascii.GetBytes(str);
                    m_MMV.Position = lOffset;
                    m_MMV.Write(bytes, 0, bytes.Length);
                    m_MMV.Write(new Byte[length], 0, length);
                    m_MMV.Position -= length;
                }
                finally
                {
                    m_mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Rebuilds offsets by summing each entry's length plus one for its newline, and returns
        /// the offset of the first entry containing the text, or -1. Entries "ab" and "cde" sit at
        /// offsets 0 and 3, so Find("d") returns 3.
        /// </summary>
        public Int64 Find(String strToBeFound)
        {
            List<String> entries = this.GetCurrentEntries();
            Int64 num = 0;
            foreach (String b in entries)
            {
                if (b.Contains(strToBeFound))
                {
                    return num;
                }
                num += b.Length + 1;
            }

            return -1;
        }

        /// <summary>
        /// Counts bytes from lOffset up to the next newline and adds one for the newline itself, so
        /// "ab\n" gives 3. With no newline before the end of the view, the one is still added. This
        /// method moves the cursor and takes no mutex.
        /// </summary>
        public Int32 LengthFrom(Int64 lOffset)
        {
            Int32 num = 0;
            Int32 value;
            m_MMV.Position = lOffset;

            while ((value = m_MMV.ReadByte()) != -1 && (Char)value != '\n')
            {
                num++;
            }            

            return num + 1;
        }
        
        // Get all current contents (row based)
        public List<String> GetCurrentEntries()
        {            
            // Empty pieces from consecutive or trailing newlines are dropped, so no blank entry
            // ever appears in the list.
            List<String> lstContents = new List<String>();
            String sContents = this.Read(false);
            String[] strArray;
            if (sContents.Length != 0)
            {
                strArray = sContents.Split(new Char[] { '\n' });
                foreach (String strPayload in strArray)
                {
                    if (strPayload.Length != 0)
                    {
                        lstContents.Add(strPayload);
                    }
                }
            }

            return lstContents;
        }

        // Set position to 0 before writing to the offset
        public void Reset()
        {
            m_MMV.Position = 0;
        }

        /// <summary>
        /// Converts a string to a byte array.
        /// </summary>
        /// <param name="str">A string to convert.</param>
        /// <returns>A byte array which specifies characters.</returns>
        private Byte[] GetBytes(String str)
        {
            // Copies the raw UTF-16 code units, two bytes per character in machine byte order, so
            // "ab" becomes four bytes. Unlike Write, this keeps non-ASCII characters.
            byte[] bytes = new Byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Converts a byte array to a string.
        /// </summary>
        /// <param name="bytes">A byte array to convert.</param>
        /// <returns>A string which specifies characters.</returns>
        private String GetString(Byte[] bytes)
        {
            // Inverse of GetBytes: each pair of bytes becomes one character.
            char[] chars = new char[bytes.Length / sizeof(char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        // Destroy MMF file
        public void Destroy()
        {
            // Disposes the view, mapping and mutex handles. Afterwards Write, WriteAt and
            // RemoveFrom do nothing because m_MMV is null.
            if (m_MMV != null)
            {
                m_MMV.Dispose();
                m_MMV = null;
            }
            if (m_MMF != null)
            {
                m_MMF.Dispose();
                m_MMF = null;
            }
            if (m_mutex != null)
            {
                m_mutex.Close();
                m_mutex.Dispose();
            }
        }
        #endregion
    }
}

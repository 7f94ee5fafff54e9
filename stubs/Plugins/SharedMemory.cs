// Replacement for the SharedMemory library's SharedArray<T>: a named array of structs shared between
// processes, backed by a memory-mapped file named after the array in the temporary folder that holds
// the raw elements (no header). (name) opens an existing array; (name, length) creates one.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace SharedMemory
{
    public class SharedArray<T> : IDisposable where T : struct
    {
        private static readonly int ElementSize = Marshal.SizeOf(typeof(T));
        private readonly string path;
        private readonly bool owner;
        private FileStream file;
        private MemoryMappedFile map;
        private MemoryMappedViewAccessor view;

        private readonly int length;

        /// <summary>Opens the existing array of that name.</summary>
        public SharedArray(string name) : this(name, 0, false) { }

        /// <summary>Creates an array of that name with length elements (zeroed).</summary>
        public SharedArray(string name, int length) : this(name, length, true) { }

        private SharedArray(string name, int length, bool create)
        {
            owner = create;
            path = Path.Combine(Path.GetTempPath(), name);
            file = new FileStream(path, create ? FileMode.Create : FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
            if (create) file.SetLength((long)length * ElementSize);
            this.length = (int)(file.Length / ElementSize);
            map = MemoryMappedFile.CreateFromFile(file, null, file.Length, MemoryMappedFileAccess.ReadWrite, null, HandleInheritability.None, true);
            view = map.CreateViewAccessor(0, file.Length);
        }

        public T[] ToArray()
        {
            var result = new T[length];
            view.ReadArray(0, result, 0, length);
            return result;
        }

        /// <summary>Releases this process's view; the creator's close also removes the backing file.</summary>
        public void Close()
        {
            if (file == null) return;
            view.Dispose();
            map.Dispose();
            file.Dispose();
            file = null;
            if (owner) File.Delete(path);
        }

        public void Dispose() => Close();
    }
}

namespace Borland.Delphi
{
    using System;
    using System.IO;

    /// <summary>
    /// Delphi's text file: AssignFile (System.bv) names it, Rewrite (System.bz) opens it for writing
    /// and CloseFile (System.bw) closes it.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class Text
    {
        internal string FileName;
        internal TextWriter Writer;

        /// <summary>
        /// Write(S:Width): S right-aligned in a field of Width characters.
        /// </summary>
        public Text WriteWideString(string S, int Width)
        {
            if (Writer == null)
            {
                throw new EFileNotOpenForOutput();
            }
            Writer.Write(S.PadLeft(Width));
            return this;
        }

        public void Flush()
        {
            Writer.Flush();
        }
    }
}

namespace Mitano.Model
{
    /// <summary>
    /// A copied file and the number of copies made of it.
    /// </summary>
    public class ResultCopyFile : ResultFile
    {
        public int Copies { get; set; }

        public ResultCopyFile()
        {
        }

        public ResultCopyFile(string Filename, int Copies) : base(Filename)
        {
            this.Copies = Copies;
        }
    }
}

/*
 * Plain data holder for a TMX file: the constructor sets only the path, and every other property
 * keeps its default until assigned.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public class WsTmx
    {
        public WsTmx(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; set; }
        public string Name { get; set; }
        public int Priority { get; set; }
        public int Penalty { get; set; }
        public bool IsUpdatable { get; set; }
    }
}

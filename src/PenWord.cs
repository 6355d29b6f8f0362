/*
 * Names one word; Id stays null until the word is saved, and InsertPenWordAndPoint returns the new
 * id without setting it here.
 */
using System.Windows.Forms;

namespace infraredPen
{
    public class PenWord
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public DateTime? CreateDate { get; set; }


        public PenWord(int? id, string name, DateTime? createDate)
        {
            Id = id;
            Name = name;
            CreateDate = createDate;
        }
    }
}

/*
 * Imports song lyrics: as the Example shows, each block is an English line followed by its Russian
 * translation, with a blank line between blocks. It differs from Base only in trimming each line
 * separately.
 */
using System;
using Lib.study;
using Lib.study.recs;


namespace Lib.study.import
{
    public class Music : Base
    {
        public Music(Study study) : base(study){}
        public override string Name { get { return "Music"; } }
        public override string Example {
            get {
                return "\r\nRisin' up back on the street,\r\nВоскресая, возвращаюсь на улицы.\r\n\r\nDid my time, took my chances\r\nЯ отбыл свой срок, испытал судьбу.\r\n";
            }
        }

        public override void FillRec(string txt, Rec rec) {
            string[] Txt = txt.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            rec.text.Eng = Trim(Txt[0]);
            if (Txt.Length > 1) rec.text.Rus = Trim(Txt[1]);
        }
    }
}

/*
 * Imports plain text into records. Blocks separated by a blank line each become one record, and
 * lines within a block fill its fields. Each record is created from the previous one, so it
 * inherits an incremented name and marks starting where the previous ended. Subclasses change the
 * parsing by overriding FillRec.
 */
using System;
using System.Linq;
using Lib.study;
using Lib.study.recs;


namespace Lib.study.import
{
    public class Base
    {
        public Study study;
        public Base(Study study) {
            this.study = study;
        }

        /// <summary>
        /// Empty defaults; subclasses supply a display name and a sample of the expected input.
        /// </summary>
        public virtual string Name { get { return ""; } }
        public virtual string Example { get { return ""; } }
        
        public virtual void Import(string txt) {
            var Recs = txt.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Rec rec = null;
            // rec carries the previous result forward; the first block gets null, so its record
            // starts with fresh marks and the default name.
            Recs.ToList().ForEach(x => {
                rec = ImportRec(x, rec);
            });
        }

        public virtual Rec ImportRec(string txt, Rec prevRec) {
            // sort is false, so imported records keep text order, although each creation still
            // fires IRecsListChanged.
            Rec new_rec = study.recs.CreateRec( prevRec, false);
            FillRec(Trim(txt), new_rec);
            study.events.IRecChanged(new_rec);
            return new_rec;
        }

        public virtual void FillRec(string txt, Rec rec) {
            string[] Txt = txt.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            rec.text.Eng = Txt[0];
            if (Txt.Length>1) rec.text.Rus = Txt[1];
        }

        public string Trim(string txt) {
            return txt.Trim(new char[] { ' ', '\r', '\n' });
        }
    }
}

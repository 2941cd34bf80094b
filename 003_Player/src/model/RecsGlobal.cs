using Lib.study.recs;
using Player.model.db;
using System.Collections.Generic;
using System.Linq;

namespace Player.model
{
    /// <summary>
    /// The phrase selection of all open studies: props[i] is the stored row of model.studies[i],
    /// and a phrase is known by its SID there.
    /// </summary>
    public class RecsGlobal
    {
        Model model;
        public List<TStudyProps> props = new List<TStudyProps>();

        public RecsGlobal(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Reads each study's row by its sys_name, or makes it on the first open.
        /// </summary>
        public void StudiesOpened()
        {
            props = model.studies.Select(study =>
            {
                var name = study.info.sys_name;
                var p = model.userDb.StudyProps.Where(x => x.f_name == name).FirstOrDefault() ?? new TStudyProps(study);
                p.Init(study);
                return p;
            }).ToList();
        }

        TStudyProps Props(Rec rec)
        {
            return props[model.studies.IndexOf(rec.study)];
        }

        public bool IsChecked(Rec rec)
        {
            return Props(rec).SelContains(rec.SID);
        }

        public void CheckedChanged(Rec rec, bool selected)
        {
            var p = Props(rec);
            p.SelChanged(rec.SID, selected);
            p.SaveChanges();
            model.events.IRecChecked(rec, selected);
        }

        /// <summary>
        /// Every selected phrase of every study has the same chance; null when none is selected.
        /// </summary>
        public Rec GetRandom()
        {
            int n = Csgl.util.Rand.r.Next(props.Sum(x => x.SelCount()));
            for (int i = 0; i < props.Count; i++)
            {
                if (n < props[i].SelCount())
                {
                    return model.studies[i].recs.GetRecByNum(props[i].SelRandom());
                }
                n -= props[i].SelCount();
            }
            return null;
        }
    }
}

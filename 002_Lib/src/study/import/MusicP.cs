/*
 * Parses one text block of the MusicP import format into a Rec. Leading -- lines set the name,
 * indent, default indent and time offset. An optional subtitle-style time line sets the eng mark,
 * and the next lines give the English and Russian text. The default indent and the offset are
 * fields, so they carry over to every later block parsed by the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lib.study.recs;
using System.Text.RegularExpressions;

namespace Lib.study.import
{
    public class MusicP : Base
    {

        public MusicP(Study study) : base(study) { }
        Indent indent = Indent.none;
        int offset = 0;

        public override string Name
        {
            get { return "MusicP"; }
        }

        public override string Example { get { 
            return @"
--name part1
Risin' up back on the street,
Воскресая, возвращаюсь на улицы.

--name part2
Did my time, took my chances
Я отбыл свой срок, испытал судьбу.
"; } }

        void ParseSettings(List<string> arr, Rec rec)
        {
            // Only the lines at the top that start with -- are read as settings, and each line is
            // tested against every pattern.
            while (arr.Count > 0 && arr[0].StartsWith("--"))
            {
                String str1 = arr[0];
                arr.RemoveAt(0);
                Match ma;
                if ((ma = Regex.Match(str1, @"--indent (none|once|twice)")).Success)
                {
                    Indent i = (Indent)Enum.Parse(typeof(Indent), ma.Groups[1].Value);
                    rec.indent = i;
                }
                // The default is applied at the start of FillRec, so it affects the following
                // blocks, not the current one.
                if ((ma = Regex.Match(str1, @"--def indent (none|once|twice)")).Success)
                {
                    Indent i = (Indent)Enum.Parse(typeof(Indent), ma.Groups[1].Value);
                    indent = i;
                }
                if ((ma = Regex.Match(str1, @"--name (\w+)")).Success)
                {
                    rec.SetName(Trim(ma.Groups[1].Value));
                }
                if ((ma = Regex.Match(str1, @"--offset (-?\d+)")).Success)
                {
                    offset = int.Parse(ma.Groups[1].Value);
                }
            }
        }

        void ParseTime(List<string> arr, Rec rec)
        {
            Match ma;
            if (arr.Count > 0 && (ma = Regex.Match(arr[0], @"(\d{2}):(\d{2}):(\d{2}),(\d{3}) --> (\d{2}):(\d{2}):(\d{2}),(\d{3})")).Success)
            {
                // Converts to tenths of a second: 00:01:02,500 gives (0+60+2)*10 + 500/100 = 625.
                int start = (int.Parse(ma.Groups[1].Value) * 60 * 60 + int.Parse(ma.Groups[2].Value) * 60 + int.Parse(ma.Groups[3].Value)) * 10 + int.Parse(ma.Groups[4].Value) / 100;
                int end = (int.Parse(ma.Groups[5].Value) * 60 * 60 + int.Parse(ma.Groups[6].Value) * 60 + int.Parse(ma.Groups[7].Value)) * 10 + int.Parse(ma.Groups[8].Value) / 100;
                // The current offset, in the same tenths, shifts both ends of the mark.
                rec.mark.Eng.SetStart(start + offset);
                rec.mark.Eng.SetEnd(end + offset);
                arr.RemoveAt(0);
            }
        }

        public override void FillRec(String txt, Rec rec)
        {
            // Lines are split only on CRLF, blank lines are dropped, and each line is trimmed.
            List<String> arr = txt.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => Trim(x)).ToList();

            rec.indent = indent;

            ParseSettings(arr, rec);

            //Time
            ParseTime(arr, rec);

            // A block of only setting and time lines leaves the phrase without text.
            if (arr.Count == 0) return;
            rec.text.Eng = Trim(arr[0]);
            arr.RemoveAt(0);
            // Russian text is set only when exactly one line is left; more lines leave it unset.
            if (arr.Count == 1) rec.text.Rus = Trim(arr[0]);
        }

    }
}

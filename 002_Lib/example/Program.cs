// Lib's example: opens a study, edits it as the player's panels do, saves it and prints the saved
// study.xml. It needs no database; the study's tracks open through the winmm.dll stand-in that
// the build puts next to LibExample.exe. It splits and joins the phrases it imports, whatever
// phrases the study already has.
//
// Make a study folder by hand (a listed track whose file is missing stays closed):
//   mkdir /tmp/study1
//   echo '<Study><Info Name="Пример" SysName="example"/><Files><File Type="eng" Length="100" Koef="1"/></Files><Roles/><Recs/></Study>' > /tmp/study1/study.xml
// Build and run:
//   dotnet build 002_Lib/example/Example.csproj
//   mono 002_Lib/example/bin/Debug/LibExample.exe /tmp/study1
using System;
using System.IO;
using System.Linq;
using Lib.study;
using Lib.study.iface;
using Lib.study.import;

namespace LibExample
{
    class Program
    {
        static void Main(string[] args)
        {
            Study study = Study.Open(args[0], new EventsEmpty());

            // MusicP reads blocks of a time line (as in subtitles), an English and a Russian line.
            new MusicP(study).Import(string.Join("\r\n", new[] {
                "00:00:01,000 --> 00:00:04,000", "Good morning. How are you?", "Доброе утро. Как дела?", "",
                "00:00:05,000 --> 00:00:06,000", "I am fine,", "Хорошо,", "",
                "00:00:06,500 --> 00:00:07,500", "thank you.", "спасибо." }));
            study.recs.SetOrder();

            // A phrase splits at a time inside it when each of its texts has two lines.
            var first = study.recs.list.First(x => x.text.Eng == "Good morning. How are you?");
            first.text.Eng = "Good morning.\r\nHow are you?";
            first.text.Rus = "Доброе утро.\r\nКак дела?";
            study.recs.SplitRec(first, 20, FileType.eng);

            // Joins "I am fine," with "thank you.", then moves every phrase 0.5 s later.
            study.recs.JoinRec(study.recs.list.First(x => x.text.Eng == "I am fine,"));
            study.recs.TimeOffset(5, FileType.eng);

            // A new role is named "_name1"; renaming it relabels its phrases.
            study.roles.CreateRole();
            study.recs.list.ForEach(rec => rec.SetRole("_name1"));
            study.roles.list.First(x => x.name == "_name1").name = "Tom";

            study.Save();
            study.Close();
            Console.WriteLine(File.ReadAllText(study.FullPath(Study.FILE_XML)));
        }
    }
}

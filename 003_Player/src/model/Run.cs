using Lib.study;
using Lib.study.recs;
using Player.types;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Player.model
{
    /// <summary>
    /// The learning cycle behind the power button. It runs on the caller's thread (the UI thread)
    /// and waits with Task.Delay, so a stop cancels the wait in progress.
    /// </summary>
    public class Run
    {
        Model model;
        public IPopup popup;
        public bool on = false;

        CancellationTokenSource cts;
        // the device playing now, paused on stop
        Lib.media.Device playing;
        // set while the cycle waits for resume()
        bool waiting = false;

        public Run(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Starts the cycle and returns when it ends, or stops a running one.
        /// </summary>
        public async Task run()
        {
            if (on)
            {
                Stop();
                return;
            }
            on = true;
            cts = new CancellationTokenSource();
            model.events.IPowerOn();
            try
            {
                await Cycle(cts.Token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Lets a cycle waiting for the user go on; does nothing otherwise.
        /// </summary>
        public Task resume()
        {
            waiting = false;
            return Task.FromResult(0);
        }

        void Stop()
        {
            on = false;
            cts.Cancel();
            if (playing != null) playing.Stop();
            popup.ISetShown(false);
            model.events.IPowerOff();
        }

        async Task Cycle(CancellationToken ct)
        {
            var st = model.settings;
            while (true)
            {
                Rec rec = model.recsGlobal.GetRandom();
                if (rec == null)
                {
                    Stop();
                    model.events.LogAlert("Нет выбранных фраз");
                    return;
                }
                model.events.IRecPlayed(rec);
                if (st.MODE_POPUP)
                {
                    popup.ISetShown(true);
                    popup.ISetText(rec, model.abc.TranslatePlayer(rec.text, true, false));
                }
                if (st.MODE_PRE_SOUND)
                {
                    playing = model.ding;
                    model.ding.Seek(0);
                    model.ding.Play();
                    await Wait(model.ding.GetLength(), ct);
                }
                // "er" is the default order
                var order = st.MODE_ORDER == "re" ? new[] { FileType.rus, FileType.eng }
                    : st.MODE_ORDER == "e" ? new[] { FileType.eng }
                    : new[] { FileType.eng, FileType.rus };
                for (int i = 0; i < st.MODE_REPEAT; i++)
                {
                    foreach (var type in order)
                    {
                        // a track the study lacks is skipped
                        if (!rec.study.media.sound.ContainsKey(type)) continue;
                        playing = rec.study.media.sound[type];
                        rec.Play(type);
                        await Wait(rec.mark[type].Len, ct);
                    }
                }
                await Wait(st.MODE_PAUSE * 10, ct);
                // MODE_AGREE: the popup's link turns to Дальше and the cycle waits for it.
                if (st.MODE_AGREE && st.MODE_POPUP && popup.IMayContinueCycle()) popup.INext();
                if (!popup.IMayContinueCycle())
                {
                    waiting = true;
                    while (waiting) await Task.Delay(100, ct);
                }
            }
        }

        /// <summary>
        /// Waits the given tenths of a second; a negative length waits nothing.
        /// </summary>
        static Task Wait(int tenths, CancellationToken ct)
        {
            return Task.Delay(Math.Max(0, tenths) * 100, ct);
        }
    }
}

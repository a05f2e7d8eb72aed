/*
 * In-process publish and subscribe built on one Rx Subject. Publish pushes each event to every
 * current subscriber. GetEvent filters the stream by type, so a subscriber also gets events of
 * derived types. Events published before anyone subscribes are not kept.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public class WsEventAggregator : IWsEventAggregator
    {
        #region Private Fields

        private readonly Subject<object> _subject = new Subject<object>();

        #endregion

        #region Public Methods

        public IObservable<TEvent> GetEvent<TEvent>()
        {
            // AsObservable hides the subject, so subscribers cannot push events into it
            // themselves.
            return _subject.OfType<TEvent>().AsObservable();
        }

        public void Publish<TEvent>(TEvent sampleEvent)
        {
            // Runs the subscriber callbacks on the calling thread, one after another, before
            // Publish returns.
            _subject.OnNext(sampleEvent);
        }
        #endregion
    }
}

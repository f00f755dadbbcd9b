/*
 * Triggers give the event type and name that fire an edge, and DynamicEvent is the runtime event
 * tested against them. Matching compares only type and event name, never IDs.
 */
using System;

namespace Parts.StateCharts
{
    public class NamedTrigger: ITrigger
    {
        public NamedTrigger(EventType t, string id, string name)
        {
            _type = t;
            _name = name;
            _id = id;
        }

        #region ITrigger Members

        public string ID
        {
            get { return _id; }
        }

        public string EventName
        {
            get { return _name; }
        }

        /// <summary>
        /// A null event is an eventless step, which only a trigger with a null EventName accepts.
        /// Any other event decides through its own Matches.
        /// </summary>
        public bool TriggeredBy(IEvent anEvent)
        {
            if (anEvent == null) return (EventName == null);
            else
              return anEvent.Matches(TypeOfEvent, EventName);
        }

        public EventType TypeOfEvent
        {
            get
            {
                return _type;
            }
        }
        /// <summary>
        /// Compares two triggers by type and by ordinal string equality of names, and ignores their
        /// IDs.
        /// </summary>
        public bool TriggeredBy(ITrigger trigger)
        {
            return (_type == trigger.TypeOfEvent) &&
                (_name == trigger.EventName);        
        }
        #endregion

        EventType _type;
        string _name;
        string _id;

    }

    public class DynamicEvent : IEvent
    {
        DateTime _dateCreated;
        string _id;
        string _name;
        EventType _typeOfEvent;

        /// <summary>
        /// Each instance gets a fresh GUID and the local time, so two events with the same type and
        /// name have different IDs yet match the same triggers.
        /// </summary>
        public DynamicEvent(EventType t, string name)
        {
            _typeOfEvent = t;
            _name = name;
            _id = System.Guid.NewGuid().ToString();
            _dateCreated = DateTime.Now;
        }

        #region IEvent Members

        public DateTime CreationDate
        {
            get
            {
                return _dateCreated;
            }
            set
            {
                _dateCreated = value;
            }
        }

        public string Name
        {
            get { return _name; }
        }

        public string ID
        {
            get { return _id; }
        }

        public EventType TypeOfEvent
        {
            get { return _typeOfEvent; }
        }

        public bool Matches(EventType t, string name)
        {
            return t == this.TypeOfEvent && name == this.Name;
        }

        #endregion
    }
}

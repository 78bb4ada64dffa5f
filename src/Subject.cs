/*
 * Keeps a list of observers and calls update on each one when notifyObservers runs. Null entries
 * are skipped. Duplicates are kept, so an observer attached twice is updated twice, and detach
 * removes only its first entry.
 */
using System.Collections.Generic;

namespace MowSaikSharp {
    class Subject {
        List<Interface_observer> observerList = new List<Interface_observer>();

        public Subject() {
            observerList.Clear();
        }

        public void attach(Interface_observer observer) {
            observerList.Add(observer);
        }

        public void detach(Interface_observer observer) {
            observerList.Remove(observer);
        }

        public void clear() {
            observerList.Clear();
        }

        public void notifyObservers() {
            foreach(Interface_observer observer in observerList) {
                if(observer == null)
                    continue;
                observer.update();
            }
        }
    }
}

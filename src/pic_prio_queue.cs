using System;

namespace MowSaikSharp
{
    /// <summary>
    /// Fixed-capacity list sorted by ascending prio that keeps the sz smallest pushes. Free slots
    /// are marked by a picture whose path is "Dummy", so a real picture with exactly that path
    /// counts as free.
    /// </summary>
    class pic_prio_queue
    {
        struct element {
            public element(Piclib.pic s, double p){ picture = s; prio = p; }
            public Piclib.pic picture;
            public double prio;
        }

        element[] ar;
        double max;
        int deq_index;
        int size;
        element dummy_null; // needed, because errors occured, if 'ar[0] = null' was used rather than 'ar[0] = dummy_null'

        public pic_prio_queue(int sz)
        {
            size = sz;
            ar = new element[size];
            max = -1;
            deq_index = -1;
            dummy_null = new element(new Piclib.pic("Dummy", null), -1.0);
            for(int i = 0; i < size; ++i)
                ar[i] = dummy_null;
        }

        /// <summary>
        /// Every push must come before the first dequeue; pushing afterwards throws.
        /// </summary>
        public void push(Piclib.pic picture, double prio)
        {
            // abort, if you wish to insert more entries as 'size'
            if (deq_index != -1)
                throw new Exception("Intern error: Mustn't insert anymore pictures to pic_prio_queue.");
            // find place for the picture you wish to insert
            for (int i = 0; i < size; ++i)
            {
                // case A: found a free space to store the element
                if (ar[i].picture.path == "Dummy")
                {
                    ar[i] = new element(picture, prio);
                    return; // push worked, element inserted
                }
                // case B: the stored element has a greater priority than the new element.
                // insert the new picture at the current position. move all others one to the behind
                if (ar[i].prio > prio)
                {
                    element oldElement = new element(picture, prio);
                    // Shifting from the end drops the last, largest element when full. Because the
                    // test is strict, a new equal prio goes after existing ones, so earlier pushes
                    // win ties.
                    for (int j = size - 2; j >= i; --j)
                    {
                        ar[j + 1] = ar[j];
                    }
                    ar[i] = oldElement;
                    return; // push worked, element inserted
                }
            }
            // case: Didn't find a space where to insert it. Means the priority is smaller as that of all other elements inserted
            return;
        }

        /// <summary>
        /// Returns pictures in ascending prio, then null once past capacity or at a free slot.
        /// </summary>
        public Piclib.pic dequeue()
        {
            Piclib.pic tmp;
            ++deq_index;
            if (deq_index > size - 1)
                return null; // no more fields available
            if (ar[deq_index].picture.path == "Dummy")
                return null;
            tmp = ar[deq_index].picture;
            ar[deq_index] = dummy_null; // used for double check that is no country contains this pic not twice
            return tmp;
        }
    }
}

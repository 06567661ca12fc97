/*
 * Keeps a last-in, first-out stack of T in an array, with the bottom at index 0 and the top at
 * size - 1. Push doubles the array when it is full, and Pop and Clear wipe freed slots. Each
 * change to the contents bumps a version number that the nested enumerator checks on every step.
 * Enumeration, ToArray and both copy methods yield items from top to bottom.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed class ObjectStack<T> : IEnumerable<T>, ICollection, IEnumerable
{
    public ObjectStack()
    {
        // Starts on the shared empty array; the first Push replaces it with a 4-slot array, so the
        // shared one is never written.
        this.array = emptyArray;
        this.size = 0;
        this.version = 0;
    }

    public ObjectStack(int capacity)
    {
        if (capacity < 0)
        {
            throw new ArgumentOutOfRangeException("capacity", "Non-negative number required.");
        }
        this.array = new T[capacity];
        this.size = 0;
        this.version = 0;
    }

    public ObjectStack(IEnumerable<T> items)
    {
        if (items == null)
        {
            throw new ArgumentNullException("collection");
        }
        // Both paths leave the last enumerated item on top, e.g. a list [1, 2, 3] gives Peek() ==
        // 3.
        ICollection<T> collection = items as ICollection<T>;
        if (collection != null)
        {
            int length = collection.Count;
            this.array = new T[length];
            collection.CopyTo(this.array, 0);
            this.size = length;
        }
        else
        {
            this.size = 0;
            this.array = new T[4];
            using (IEnumerator<T> enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    this.Push(enumerator.Current);
                }
            }
        }
    }

    public int Count
    {
        get
        {
            return this.size;
        }
    }

    bool ICollection.IsSynchronized
    {
        get
        {
            return false;
        }
    }

    object ICollection.SyncRoot
    {
        get
        {
            // CompareExchange stores obj only if no other thread set syncRoot first, so every
            // caller gets the same lock object.
            if (this.syncRoot == null)
            {
                object obj = new object();
                System.Threading.Interlocked.CompareExchange(ref this.syncRoot, obj, null);
            }
            return this.syncRoot;
        }
    }

    public void Clear()
    {
        // Only used slots are cleared, which drops references to the removed items; the version
        // change makes running enumerators throw.
        Array.Clear(this.array, 0, this.size);
        this.size = 0;
        this.version++;
    }

    public bool Contains(T item)
    {
        int index = this.size;
        EqualityComparer<T> comparer = EqualityComparer<T>.Default;
        // Scans from the top down; a null item matches only null slots, and the comparer is never
        // given a null stored element.
        while (index-- > 0)
        {
            if (item != null)
            {
                if ((this.array[index] != null) && comparer.Equals(this.array[index], item))
                {
                    return true;
                }
            }
            else if (this.array[index] == null)
            {
                return true;
            }
        }
        return false;
    }

    public void CopyToReversed(T[] target, int arrayIndex)
    {
        if (target == null)
        {
            throw new ArgumentNullException("array");
        }
        // arrayIndex may equal target.Length, which passes the next check only when the stack is
        // empty.
        if ((arrayIndex < 0) || (arrayIndex > target.Length))
        {
            throw new ArgumentOutOfRangeException("arrayIndex", "Index was out of range. Must be non - negative and less than the size of the collection.");
        }
        if ((target.Length - arrayIndex) < this.size)
        {
            throw new ArgumentException("Destination Array is not long enough to copy all the items in the collection. Check array index and length.");
        }
        Array.Copy(this.array, 0, target, arrayIndex, this.size);
        // Copying bottom-to-top and then reversing that range puts the top first, e.g. pushes 1,
        // 2, 3 copied at index 0 give [3, 2, 1].
        Array.Reverse(target, arrayIndex, this.size);
    }

    void ICollection.CopyTo(Array target, int arrayIndex)
    {
        if (target == null)
        {
            throw new ArgumentNullException("array");
        }
        if (target.Rank != 1)
        {
            throw new ArgumentException("Only single dimensional arrays are supported for the requested action.");
        }
        if (target.GetLowerBound(0) != 0)
        {
            throw new ArgumentException("The lower bound of target array must be zero.");
        }
        if ((arrayIndex < 0) || (arrayIndex > target.Length))
        {
            throw new ArgumentOutOfRangeException("arrayIndex", "Index was out of range. Must be non - negative and less than the size of the collection.");
        }
        if ((target.Length - arrayIndex) < this.size)
        {
            throw new ArgumentException("Destination Array is not long enough to copy all the items in the collection. Check array index and length.");
        }
        // Array.Copy raises ArrayTypeMismatchException when T cannot be stored in the target's
        // element type; it is reported as an ArgumentException.
        try
        {
            Array.Copy(this.array, 0, target, arrayIndex, this.size);
            Array.Reverse(target, arrayIndex, this.size);
        }
        catch (ArrayTypeMismatchException)
        {
            throw new ArgumentException("Target Array type is not compatible with the type of items in the collection.");
        }
    }

    public Enumerator2 GetReverseEnumerator()
    {
        return new Enumerator2(this);
    }

    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
        return new Enumerator2(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return new Enumerator2(this);
    }

    public void TrimExcess()
    {
        // Shrinks only when fewer than 90% of the slots are used. With 10 slots the limit is 9, so
        // size 8 shrinks to an 8-slot array and size 9 keeps all 10. An empty stack drops to a
        // zero-length array.
        int num = (int)(this.array.Length * 0.9);
        if (this.size < num)
        {
            T[] destinationArray = new T[this.size];
            Array.Copy(this.array, 0, destinationArray, 0, this.size);
            this.array = destinationArray;
            this.version++;
        }
    }

    public T Peek()
    {
        if (this.size == 0)
        {
            throw new InvalidOperationException("Stack empty.");
        }
        return this.array[this.size - 1];
    }

    public T Pop()
    {
        if (this.size == 0)
        {
            throw new InvalidOperationException("Stack empty.");
        }
        this.version++;
        T local1 = this.array[--this.size];
        // Clearing the vacated slot stops the array from holding the popped item.
        this.array[this.size] = default(T);
        return local1;
    }

    public void Push(T item)
    {
        T[] destinationArray;
        if (this.size == this.array.Length)
        {
            // Capacity grows from 0 to 4, then doubles: 8, 16 and so on.
            destinationArray = new T[(this.array.Length == 0) ? 4 : (2 * this.array.Length)];
            Array.Copy(this.array, 0, destinationArray, 0, this.size);
            this.array = destinationArray;
        }
        this.array[this.size++] = item;
        this.version++;
    }

    public T[] ToArray()
    {
        T[] localArray = new T[this.size];
        for (int i = 0; i < this.size; i++)
        {
            // Index 0 of the result gets the top item.
            localArray[i] = this.array[(this.size - i) - 1];
        }
        return localArray;
    }

    [NonSerialized]
    private object syncRoot;
    /// <summary>
    /// Counts changes to the contents; each enumerator copies it when created and throws once the
    /// two differ.
    /// </summary>
    private int version;
    private static T[] emptyArray = new T[0];
    private T[] array;
    private int size;

    public struct Enumerator2 : IEnumerator<T>, IEnumerator, IDisposable
    {
        private ObjectStack<T> stack;
        private int index;
        private int version;
        private T current;

        internal Enumerator2(ObjectStack<T> stack)
        {
            this.stack = stack;
            this.version = this.stack.version;
            // -2 means not started and -1 means finished; any other value is the index of current.
            this.index = -2;
            this.current = default(T);
        }

        public void Dispose()
        {
            // Marks the enumeration finished, so Current throws and MoveNext returns false, unless
            // the stack changed, in which case MoveNext throws.
            this.index = -1;
        }

        public bool MoveNext()
        {
            bool flag;
            if (this.version != this.stack.version)
            {
                throw new InvalidOperationException("Collection was modified after the enumerator was instantiated.");
            }
            if (this.index == -2)
            {
                // The first call starts at the top; on an empty stack the index becomes -1, so
                // this and later calls return false.
                this.index = this.stack.size - 1;
                flag = this.index >= 0;
                if (flag)
                {
                    this.current = this.stack.array[this.index];
                }
                return flag;
            }
            if (this.index == -1)
            {
                return false;
            }
            // Dropping to -1 marks the end, so Current throws from now on and later calls return
            // false.
            flag = (--this.index) >= 0;
            if (flag)
            {
                this.current = this.stack.array[this.index];
                return flag;
            }
            this.current = default(T);
            return flag;
        }

        public T Current
        {
            get
            {
                if (this.index == -2)
                {
                    throw new InvalidOperationException("Enumeration has not started. Call MoveNext.");
                }
                if (this.index == -1)
                {
                    throw new InvalidOperationException("Enumeration already finished.");
                }
                return this.current;
            }
        }

        object IEnumerator.Current
        {
            get
            {
                if (this.index == -2)
                {
                    throw new InvalidOperationException("Enumeration has not started. Call MoveNext.");
                }
                if (this.index == -1)
                {
                    throw new InvalidOperationException("Enumeration already finished.");
                }
                return this.current;
            }
        }

        void IEnumerator.Reset()
        {
            if (this.version != this.stack.version)
            {
                throw new InvalidOperationException("Collection was modified after the enumerator was instantiated.");
            }
            // Returns to the not-started state; the next MoveNext begins again from the current
            // top.
            this.index = -2;
            this.current = default(T);
        }
    }
}

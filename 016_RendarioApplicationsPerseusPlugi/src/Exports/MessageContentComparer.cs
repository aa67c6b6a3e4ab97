/*
 * Checks whether two lists of protobuf messages hold equal content in the same order, using the
 * message type's own Equals; a count mismatch returns false before any element is compared.
 */
using Google.Protobuf;
using System;
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Exports
{
    public class MessageContentComparer<T> where T : IMessage<T>, IEquatable<T>
    {
        public bool Compare(List<T> oldList, List<T> newList)
        {
            if (newList.Count != oldList.Count)
            {
                return false;
            }
            // Elements are paired by index, so the same messages in a different order count as
            // unequal.
            for (int i = 0; i < newList.Count; i++)
            {
                if (!Compare(newList[i], oldList[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public bool Compare(T oldArea, T newArea)
        {
            return newArea.Equals(oldArea);
        }
    }
}

/*
 * Pairs a list of progress items with a list of status messages; neither list has an initializer.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class ProgressData
    {
        public List<ProgressItem> ProgressList
        {
            get;
            set;
        }

        public List<string> StatusMessages
        {
            get;
            set;
        }
    }
}

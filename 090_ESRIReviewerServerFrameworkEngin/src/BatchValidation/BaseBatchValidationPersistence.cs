/*
 * Base class for batch validation objects that flatten their state into a string-keyed dictionary
 * and rebuild it from one. It also guards that the flattened entry count matches the fields marked
 * ShouldPersist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    public abstract class BaseBatchValidationPersistence
    {
        public abstract void FromDictionary(Dictionary<string, object> dictionary);

        public abstract Dictionary<string, object> ToDictionary();

        private int GetShouldPersistAttributeCount<T>()
        {
            // Counts the public and non-public instance fields of T that carry ShouldPersist;
            // static fields and properties are not counted.
            return typeof (T).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Where(
                field => field.GetCustomAttributes(typeof (ShouldPersist), inherit: true).Count() > 0).Count();
        }

        protected void ThrowExceptionIfInconsistent<T>(int dictionaryCount)
        {
            int num = GetShouldPersistAttributeCount<T>();
            if (dictionaryCount != num)
            {
                throw new ReviewerServerException(-1, string.Format("Expected {0} fields, did {1}.", num, dictionaryCount), null);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// A structure that holds the state of one RevisionTable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)] 
    public struct RevTableState : IComparable<RevTableState>
    {
        /// <summary>
        /// A list of indices of rows being displayed.
        /// </summary>
        public List<int> IndexList;
        /// <summary>
        /// The definition query that filters the rows of the table.
        /// </summary>
        public string TableDefQuery;
        /// <summary>
        /// A collection of columns and sorted order, in which they are currently sorted.
        /// </summary>
        public Dictionary<string, eSortOrder> SortColumns;
        /// <summary>
        /// A collection of columns and sorted order, by which the rows are grouped.
        /// </summary>
        public Dictionary<string, eSortOrder> GroupedColumns;

        /// <summary>
        /// Bool to find out whether IndexList has changed or not.
        /// </summary>
        public bool IndexListChanged;
        /// <summary>
        /// Bool to find out whether TableDefQuery has changed or not.
        /// </summary>
        public bool TableDefQueryChanged;
        /// <summary>
        /// Bool to find out whether SortColumns has changed or not.
        /// </summary>
        public bool SortColumnsChanged;
        /// <summary>
        /// Bool to find out whether GroupedColumns has changed or not.
        /// </summary>
        public bool GroupedColumnsChanged;

        /// <summary>
        /// Overriden method, to check whether two objects are equal or not.
        /// </summary>
        /// <param name="other">An object, whose equality is to be checked up with respect to the current object.</param>
        /// <returns>True, if both the objects are equal, otherwise False..</returns>
        public override bool Equals(
            object other)
        {
            // Any boxed RevTableState goes to the typed comparison and also updates the Changed
            // flags.
            if (other is RevTableState)
                return Equals((RevTableState)other);
            return false;
        }

        /// <summary>
        /// Overriden to get the hashcode/id of the current object.
        /// </summary>
        /// <returns>Returns the hashcode of the current object.</returns>
        public override int GetHashCode()
        {
            // The hash comes from the base struct implementation, not from the fields compared in
            // Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Overriden equality checker operator.
        /// </summary>
        /// <param name="lhs">RevTableState object that is on the left-hand side of '==' operator. </param>
        /// <param name="rhs">RevTableState object that is on the right-hand side of '==' operator.</param>
        /// <returns></returns>
        public static bool operator ==(
            RevTableState lhs,
            RevTableState rhs)
        {
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Overriden Not-Equal-To operator
        /// </summary>
        /// <param name="lhs">RevTableState object that is on the left-hand side of '!=' operator. </param>
        /// <param name="rhs">RevTableState object that is on the right-hand side of '!=' operator.</param>
        /// <returns></returns>
        public static bool operator !=(
            RevTableState lhs,
            RevTableState rhs)
        {
            return !lhs.Equals(rhs);
        }

        /// <summary>
        /// Compares this state with another one.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>0 if both states are equal, otherwise -1.</returns>
        public int CompareTo(
            RevTableState other)
        {
            // Returns only 0 or -1, never 1, so this gives no ordering for sorting and only
            // reports equality.
            int res = -1;
            if (Equals(other))
                res = 0;
            return res;
            
        }

        /// <summary>
        /// Checks if the other RevTable state and the current 
        /// RevTable state are equal.
        /// </summary>
        /// <param name="other">The other RevTable state</param>
        /// <returns>Returns true, if they are equal otherwise false.</returns>
        private bool Equals(
            RevTableState other)
        {
            // Comparing writes the four Changed flags on this state, so Equals is not read-only.
            // When called through == or != the flags land on the operand copy, and the caller's
            // variable keeps its old flags.
            if (other.IndexList == null && IndexList == null)
                IndexListChanged = false;
            else if (other.IndexList != null && IndexList == null)
                IndexListChanged = true;
            else if (other.IndexList == null && IndexList != null)
                IndexListChanged = true;
            else
                IndexListChanged = !other.IndexList.SequenceEqual(IndexList);

            // A null query and an empty query count as the same, so changing "" to null leaves
            // TableDefQueryChanged false.
            if (string.IsNullOrEmpty(other.TableDefQuery) && 
                !string.IsNullOrEmpty(TableDefQuery))
                TableDefQueryChanged = true;
            else if (!string.IsNullOrEmpty(other.TableDefQuery) &&
                string.IsNullOrEmpty(TableDefQuery))
                TableDefQueryChanged = true;
            else if (string.IsNullOrEmpty(other.TableDefQuery) &&
                string.IsNullOrEmpty(TableDefQuery))
                TableDefQueryChanged = false;
            else
            {
                // Query text is compared ordinally and case-sensitively, so a difference only in
                // letter case sets the flag.
                if (other.TableDefQuery.Equals(TableDefQuery))
                    TableDefQueryChanged = false;
                else
                    TableDefQueryChanged = true;
            }

            if (other.SortColumns == null && SortColumns != null)
                SortColumnsChanged = true;
            else if (other.SortColumns != null && SortColumns == null)
                SortColumnsChanged = true;
            else if (other.SortColumns == null && SortColumns == null)
                SortColumnsChanged = false;
            else
            {
                // Counts are checked first so dictionaries of different size are marked changed
                // without walking them.
                if (other.SortColumns.Count == SortColumns.Count)
                {
                    // SequenceEqual compares key/value pairs in enumeration order, so the same
                    // columns listed in a different order count as a change.
                    SortColumnsChanged = !other.SortColumns.SequenceEqual(SortColumns);
                }
                else
                    SortColumnsChanged = true;
            }

            if (other.GroupedColumns == null && GroupedColumns != null)
                GroupedColumnsChanged = true;
            else if (other.GroupedColumns != null && GroupedColumns == null)
                GroupedColumnsChanged = true;
            else if (other.GroupedColumns == null && GroupedColumns == null)
                GroupedColumnsChanged = false;
            else
            {
                if (other.GroupedColumns.Count == GroupedColumns.Count)
                {
                    GroupedColumnsChanged = !other.GroupedColumns.SequenceEqual(GroupedColumns);
                }
                else
                    GroupedColumnsChanged = true;
            }

            // The result depends only on the index, sort and group flags; TableDefQueryChanged is
            // set above but does not affect whether the states are equal.
            if (!IndexListChanged && !SortColumnsChanged && !GroupedColumnsChanged)
                return true;
            
            return false;
        }

        /// <summary>
        /// A Reflection method, that given a string name, checks, if this
        /// RevTableState contains a field by the same name.
        /// </summary>
        /// <param name="strPropertyName">The property name (case-sensitive).</param>
        /// <returns></returns>
        public bool IsAProperty(
            string strPropertyName)
        {
            // Returns True, if strPropertyName is a
            // Property of the RevTableState
            Type thisType = this.GetType();
            // GetFields with no binding flags returns only public instance and static fields, so
            // the Changed flags also count as names here.
            FieldInfo[] Properties = thisType.GetFields();
            FieldInfo info = Array.Find(Properties,
                (property) => property.Name == strPropertyName);
            // The match is exact and case-sensitive, so "indexlist" is not found.
            if (info != null)
                return true;

            return false;
        }

        /// <summary>
        /// Clears only the change markers; the list, query and column collections are left as they
        /// are.
        /// </summary>
        public void Reset()
        {
            IndexListChanged = false;
            TableDefQueryChanged = false;
            SortColumnsChanged = false;
            GroupedColumnsChanged = false;
        }
    }
}

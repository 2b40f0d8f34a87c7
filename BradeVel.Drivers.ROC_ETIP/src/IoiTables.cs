/*
 * Two shared static tables, one for data types and one for tag entries, both null until assigned.
 */
using System.Collections;

internal class IoiTables
{
    internal static Hashtable DataTypes;
    internal static Hashtable TagEntries;
}

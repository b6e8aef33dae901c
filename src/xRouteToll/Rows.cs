/*
 * Each generic class holds a fixed number of values, each of its own type argument, in read-only
 * properties that its constructor fills in argument order. Value n is read back as Itemn, except
 * in SegmentRow, where three positions carry names instead. System.Tuple stops at seven values and
 * nests the rest in a Rest item; here every value is a direct property of the row. Two classes
 * reuse a layout by inheritance: the 2017 French decree row extends the 2011 one, and the
 * Australian row extends the 2012 CEN row, and neither adds anything.
 */
namespace xRouteToll
{
    // Rows that the row builders in Form1.RowBuilders.cs construct: one read-only value per type argument,
    // given to the constructor in the same order.

    /// <summary>
    /// Row of the segment table (the type arguments in the order of its columns); the filters read
    /// additionalRE (8th), FeatureDescriptions (47th) and violations (48th).
    /// </summary>
    class SegmentRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23,
        T24, T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45,
        T46, T47, T48>
    {
        /// <summary>
        /// Takes exactly 48 values in column order. Every parameter has its own type argument, so
        /// two values of the same type can be swapped at the call site without a compile error, and
        /// each then lands in the other's column; builders must keep the segment table's order.
        /// </summary>
        public SegmentRow(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10, T11 v11, T12 v12, T13 v13,
            T14 v14, T15 v15, T16 v16, T17 v17, T18 v18, T19 v19, T20 v20, T21 v21, T22 v22, T23 v23, T24 v24,
            T25 v25, T26 v26, T27 v27, T28 v28, T29 v29, T30 v30, T31 v31, T32 v32, T33 v33, T34 v34, T35 v35,
            T36 v36, T37 v37, T38 v38, T39 v39, T40 v40, T41 v41, T42 v42, T43 v43, T44 v44, T45 v45, T46 v46,
            T47 v47, T48 v48)
        {
            // The eighth value is stored as additionalRE, so this class has no Item8, and code
            // that expects an ItemN for every N fails at this gap.
            Item1 = v1; Item2 = v2; Item3 = v3; Item4 = v4; Item5 = v5; Item6 = v6; Item7 = v7; additionalRE = v8;
            Item9 = v9; Item10 = v10; Item11 = v11; Item12 = v12; Item13 = v13; Item14 = v14; Item15 = v15;
            Item16 = v16; Item17 = v17; Item18 = v18; Item19 = v19; Item20 = v20; Item21 = v21; Item22 = v22;
            Item23 = v23; Item24 = v24; Item25 = v25; Item26 = v26; Item27 = v27; Item28 = v28; Item29 = v29;
            Item30 = v30; Item31 = v31; Item32 = v32; Item33 = v33; Item34 = v34; Item35 = v35; Item36 = v36;
            Item37 = v37; Item38 = v38; Item39 = v39; Item40 = v40; Item41 = v41; Item42 = v42; Item43 = v43;
            // v47 and v48 end up in FeatureDescriptions and violations, so Item46 is the last
            // numbered property; with the gap at position 8, the numbered properties run 1 to 7
            // and 9 to 46.
            Item44 = v44; Item45 = v45; Item46 = v46; FeatureDescriptions = v47; violations = v48;
        }
        /// <summary>
        /// Every property is a get-only auto-property assigned only in the constructor, so a row
        /// keeps the values it was built with. A value of a reference type can still be changed
        /// through its own members, because only the reference is fixed.
        /// </summary>
        public T1 Item1 { get; } public T2 Item2 { get; } public T3 Item3 { get; } public T4 Item4 { get; }
        public T5 Item5 { get; } public T6 Item6 { get; } public T7 Item7 { get; } public T8 additionalRE { get; }
        public T9 Item9 { get; } public T10 Item10 { get; } public T11 Item11 { get; } public T12 Item12 { get; }
        public T13 Item13 { get; } public T14 Item14 { get; } public T15 Item15 { get; } public T16 Item16 { get; }
        public T17 Item17 { get; } public T18 Item18 { get; } public T19 Item19 { get; } public T20 Item20 { get; }
        public T21 Item21 { get; } public T22 Item22 { get; } public T23 Item23 { get; } public T24 Item24 { get; }
        public T25 Item25 { get; } public T26 Item26 { get; } public T27 Item27 { get; } public T28 Item28 { get; }
        public T29 Item29 { get; } public T30 Item30 { get; } public T31 Item31 { get; } public T32 Item32 { get; }
        public T33 Item33 { get; } public T34 Item34 { get; } public T35 Item35 { get; } public T36 Item36 { get; }
        public T37 Item37 { get; } public T38 Item38 { get; } public T39 Item39 { get; } public T40 Item40 { get; }
        public T41 Item41 { get; } public T42 Item42 { get; } public T43 Item43 { get; } public T44 Item44 { get; }
        public T45 Item45 { get; } public T46 Item46 { get; } public T47 FeatureDescriptions { get; }
        public T48 violations { get; }
    }

    /// <summary>
    /// Row of the waypoint table built by ToWayPointRow.
    /// </summary>
    class WayPointRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23,
        T24, T25, T26>
    {
        /// <summary>
        /// All 26 values map one to one onto Item1 to Item26 in argument order, with no named
        /// exceptions; for example, the 13th argument of the builder's call is read back as Item13.
        /// </summary>
        public WayPointRow(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10, T11 v11, T12 v12, T13 v13,
            T14 v14, T15 v15, T16 v16, T17 v17, T18 v18, T19 v19, T20 v20, T21 v21, T22 v22, T23 v23, T24 v24,
            T25 v25, T26 v26)
        {
            Item1 = v1; Item2 = v2; Item3 = v3; Item4 = v4; Item5 = v5; Item6 = v6; Item7 = v7; Item8 = v8;
            Item9 = v9; Item10 = v10; Item11 = v11; Item12 = v12; Item13 = v13; Item14 = v14; Item15 = v15;
            Item16 = v16; Item17 = v17; Item18 = v18; Item19 = v19; Item20 = v20; Item21 = v21; Item22 = v22;
            Item23 = v23; Item24 = v24; Item25 = v25; Item26 = v26;
        }
        /// <summary>
        /// None of these row classes overrides Equals or GetHashCode. Two rows built from equal
        /// values are therefore still unequal and hash differently, unlike value tuples, so rows
        /// cannot be matched by content with == or as dictionary keys.
        /// </summary>
        public T1 Item1 { get; } public T2 Item2 { get; } public T3 Item3 { get; } public T4 Item4 { get; }
        public T5 Item5 { get; } public T6 Item6 { get; } public T7 Item7 { get; } public T8 Item8 { get; }
        public T9 Item9 { get; } public T10 Item10 { get; } public T11 Item11 { get; } public T12 Item12 { get; }
        public T13 Item13 { get; } public T14 Item14 { get; } public T15 Item15 { get; } public T16 Item16 { get; }
        public T17 Item17 { get; } public T18 Item18 { get; } public T19 Item19 { get; } public T20 Item20 { get; }
        public T21 Item21 { get; } public T22 Item22 { get; } public T23 Item23 { get; } public T24 Item24 { get; }
        public T25 Item25 { get; } public T26 Item26 { get; }
    }

    /// <summary>
    /// Row of CENEmissions2011 values built by ToCENEmissions2011Row.
    /// </summary>
    class CENEmissions2011Row<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20>
    {
        /// <summary>
        /// Stores twenty values as Item1 to Item20 in order. This layout is not related by
        /// inheritance to CENEmissions2012Row, which has 35, so code written for one kind of CEN
        /// row does not accept the other.
        /// </summary>
        public CENEmissions2011Row(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10, T11 v11, T12 v12, T13 v13,
            T14 v14, T15 v15, T16 v16, T17 v17, T18 v18, T19 v19, T20 v20)
        {
            Item1 = v1; Item2 = v2; Item3 = v3; Item4 = v4; Item5 = v5; Item6 = v6; Item7 = v7; Item8 = v8;
            Item9 = v9; Item10 = v10; Item11 = v11; Item12 = v12; Item13 = v13; Item14 = v14; Item15 = v15;
            Item16 = v16; Item17 = v17; Item18 = v18; Item19 = v19; Item20 = v20;
        }
        public T1 Item1 { get; } public T2 Item2 { get; } public T3 Item3 { get; } public T4 Item4 { get; }
        public T5 Item5 { get; } public T6 Item6 { get; } public T7 Item7 { get; } public T8 Item8 { get; }
        public T9 Item9 { get; } public T10 Item10 { get; } public T11 Item11 { get; } public T12 Item12 { get; }
        public T13 Item13 { get; } public T14 Item14 { get; } public T15 Item15 { get; } public T16 Item16 { get; }
        public T17 Item17 { get; } public T18 Item18 { get; } public T19 Item19 { get; } public T20 Item20 { get; }
    }

    /// <summary>
    /// Row of CENEmissions2012 values built by ToCENEmissions2012Row.
    /// </summary>
    class CENEmissions2012Row<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23,
        T24, T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35>
    {
        /// <summary>
        /// Stores thirty-five values as Item1 to Item35 in argument order. AustraliaNGA2011Row
        /// derives from this class, so adding, removing or reordering a parameter here also changes
        /// the Australian row, and both builders must follow.
        /// </summary>
        public CENEmissions2012Row(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10, T11 v11, T12 v12, T13 v13,
            T14 v14, T15 v15, T16 v16, T17 v17, T18 v18, T19 v19, T20 v20, T21 v21, T22 v22, T23 v23, T24 v24,
            T25 v25, T26 v26, T27 v27, T28 v28, T29 v29, T30 v30, T31 v31, T32 v32, T33 v33, T34 v34, T35 v35)
        {
            Item1 = v1; Item2 = v2; Item3 = v3; Item4 = v4; Item5 = v5; Item6 = v6; Item7 = v7; Item8 = v8;
            Item9 = v9; Item10 = v10; Item11 = v11; Item12 = v12; Item13 = v13; Item14 = v14; Item15 = v15;
            Item16 = v16; Item17 = v17; Item18 = v18; Item19 = v19; Item20 = v20; Item21 = v21; Item22 = v22;
            Item23 = v23; Item24 = v24; Item25 = v25; Item26 = v26; Item27 = v27; Item28 = v28; Item29 = v29;
            // These assignments also fill every AustraliaNGA2011Row, which reaches them through
            // its base constructor call.
            Item30 = v30; Item31 = v31; Item32 = v32; Item33 = v33; Item34 = v34; Item35 = v35;
        }
        public T1 Item1 { get; } public T2 Item2 { get; } public T3 Item3 { get; } public T4 Item4 { get; }
        public T5 Item5 { get; } public T6 Item6 { get; } public T7 Item7 { get; } public T8 Item8 { get; }
        public T9 Item9 { get; } public T10 Item10 { get; } public T11 Item11 { get; } public T12 Item12 { get; }
        public T13 Item13 { get; } public T14 Item14 { get; } public T15 Item15 { get; } public T16 Item16 { get; }
        public T17 Item17 { get; } public T18 Item18 { get; } public T19 Item19 { get; } public T20 Item20 { get; }
        public T21 Item21 { get; } public T22 Item22 { get; } public T23 Item23 { get; } public T24 Item24 { get; }
        public T25 Item25 { get; } public T26 Item26 { get; } public T27 Item27 { get; } public T28 Item28 { get; }
        public T29 Item29 { get; } public T30 Item30 { get; } public T31 Item31 { get; } public T32 Item32 { get; }
        public T33 Item33 { get; } public T34 Item34 { get; } public T35 Item35 { get; }
    }

    /// <summary>
    /// Row of CO2DecreeFrance2011 values built by ToCO2DecreeFrance2011Row.
    /// </summary>
    class CO2DecreeFrance2011Row<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>
    {
        /// <summary>
        /// Stores ten values as Item1 to Item10. CO2EDecreeFrance2017Row derives from this class,
        /// so any change to these parameters or properties applies to both decree rows.
        /// </summary>
        public CO2DecreeFrance2011Row(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10)
        {
            Item1 = v1; Item2 = v2; Item3 = v3; Item4 = v4; Item5 = v5; Item6 = v6; Item7 = v7; Item8 = v8;
            Item9 = v9; Item10 = v10;
        }
        public T1 Item1 { get; } public T2 Item2 { get; } public T3 Item3 { get; } public T4 Item4 { get; }
        public T5 Item5 { get; } public T6 Item6 { get; } public T7 Item7 { get; } public T8 Item8 { get; }
        public T9 Item9 { get; } public T10 Item10 { get; }
    }

    /// <summary>
    /// Row of CO2EDecreeFrance2017 values built by ToCO2EDecreeFrance2017Row; the same ten values as CO2DecreeFrance2011Row.
    /// </summary>
    class CO2EDecreeFrance2017Row<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> : CO2DecreeFrance2011Row<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>
    {
        /// <summary>
        /// Passes the ten values through unchanged and adds no member, so the 2017 row differs from
        /// the 2011 row only by its runtime type. A type test against CO2DecreeFrance2011Row with
        /// the same type arguments succeeds for both, while GetType tells them apart.
        /// </summary>
        public CO2EDecreeFrance2017Row(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10)
            : base(v1, v2, v3, v4, v5, v6, v7, v8, v9, v10)
        {
        }
    }

    /// <summary>
    /// Row of AustraliaNGA2011 values built by ToAustraliaNGA2011Row; the same 35 values as CENEmissions2012Row.
    /// </summary>
    class AustraliaNGA2011Row<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23,
        T24, T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35> : CENEmissions2012Row<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23,
        T24, T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35>
    {
        /// <summary>
        /// Forwards all 35 values to the CENEmissions2012Row constructor in the same order and adds
        /// nothing. An Australian row is therefore also a CENEmissions2012Row with the same type
        /// arguments, and only its runtime type shows which builder made it.
        /// </summary>
        public AustraliaNGA2011Row(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10, T11 v11, T12 v12, T13 v13,
            T14 v14, T15 v15, T16 v16, T17 v17, T18 v18, T19 v19, T20 v20, T21 v21, T22 v22, T23 v23, T24 v24,
            T25 v25, T26 v26, T27 v27, T28 v28, T29 v29, T30 v30, T31 v31, T32 v32, T33 v33, T34 v34, T35 v35)
            : base(v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, v17, v18, v19, v20, v21,
                v22, v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35)
        {
        }
    }

    /// <summary>
    /// Row of UKDefra2014 values built by ToUKDefra2014Row.
    /// </summary>
    class UKDefra2014Row<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23,
        T24, T25, T26, T27, T28, T29, T30>
    {
        /// <summary>
        /// Stores thirty values as Item1 to Item30 in argument order, with no base class other than
        /// object and no named properties.
        /// </summary>
        public UKDefra2014Row(
            T1 v1, T2 v2, T3 v3, T4 v4, T5 v5, T6 v6, T7 v7, T8 v8, T9 v9, T10 v10, T11 v11, T12 v12, T13 v13,
            T14 v14, T15 v15, T16 v16, T17 v17, T18 v18, T19 v19, T20 v20, T21 v21, T22 v22, T23 v23, T24 v24,
            T25 v25, T26 v26, T27 v27, T28 v28, T29 v29, T30 v30)
        {
            Item1 = v1; Item2 = v2; Item3 = v3; Item4 = v4; Item5 = v5; Item6 = v6; Item7 = v7; Item8 = v8;
            Item9 = v9; Item10 = v10; Item11 = v11; Item12 = v12; Item13 = v13; Item14 = v14; Item15 = v15;
            Item16 = v16; Item17 = v17; Item18 = v18; Item19 = v19; Item20 = v20; Item21 = v21; Item22 = v22;
            Item23 = v23; Item24 = v24; Item25 = v25; Item26 = v26; Item27 = v27; Item28 = v28; Item29 = v29;
            // v30 is the last assignment. A get-only auto-property cannot be set after
            // construction, so any value left out of this list would stay at its type's default
            // for the life of the row.
            Item30 = v30;
        }
        public T1 Item1 { get; } public T2 Item2 { get; } public T3 Item3 { get; } public T4 Item4 { get; }
        public T5 Item5 { get; } public T6 Item6 { get; } public T7 Item7 { get; } public T8 Item8 { get; }
        public T9 Item9 { get; } public T10 Item10 { get; } public T11 Item11 { get; } public T12 Item12 { get; }
        public T13 Item13 { get; } public T14 Item14 { get; } public T15 Item15 { get; } public T16 Item16 { get; }
        public T17 Item17 { get; } public T18 Item18 { get; } public T19 Item19 { get; } public T20 Item20 { get; }
        public T21 Item21 { get; } public T22 Item22 { get; } public T23 Item23 { get; } public T24 Item24 { get; }
        public T25 Item25 { get; } public T26 Item26 { get; } public T27 Item27 { get; } public T28 Item28 { get; }
        public T29 Item29 { get; } public T30 Item30 { get; }
    }
}

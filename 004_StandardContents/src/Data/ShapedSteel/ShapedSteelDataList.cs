/*
 * Loads shaped-steel size tables from a SQLite file under the assembly path into a dictionary
 * keyed by ShapedSteelType, and defines the row classes for several of those types. Either
 * LoadDatabase overload opens a ConnectionDatabase, runs a SELECT on the table named after each
 * requested type, and hands each row to AddShapedSteelData. That method picks a row class by type,
 * reads columns by position and appends the object to the caller's list. The finished list is
 * stored in DataList under its type, and any exception ends loading and is reported only as false.
 * Callers then index DataList with their own type, as UnequalAngelThicknessSteel does.
 */
using StandardContents.SQLite;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace StandardContents.Data.ShapedSteel
{
    /// <summary>
    /// Holds one list of rows per loaded ShapedSteelType. Entries appear only through the
    /// LoadDatabase overloads, and nothing here removes or replaces them, so each type can be
    /// loaded into one instance once.
    /// </summary>
    public class ShapedSteelDataList : StandardContentsDataList
    {
        #region const
        /// <summary>
        /// Appended to Constants.AssemblyPath with no separator added, so it carries its own
        /// leading slash. Both overloads open this same file.
        /// </summary>
        private const string ShapedSteel = "/Data/ShapedSteel/ShapedSteel.db";
        #endregion const

        #region プロパティ
        /// <summary>
        /// The constructor replaces the null initializer with an empty dictionary, so a new
        /// instance has no entries rather than a null map. A type that was never loaded, or whose
        /// load failed before its Add, is absent, and indexing it throws KeyNotFoundException.
        /// </summary>
        public Dictionary<ShapedSteelType, List<StandardContentsData>> DataList { get; set; } = null;
        #endregion プロパティ

        #region コンストラクタ
        public ShapedSteelDataList()
        {
            // _Type is the protected field behind the base class's read-only Type property, so
            // this list reports itself as ShapedSteel.
            _Type = StandardContentsType.ShapedSteel;
            DataList = new Dictionary<ShapedSteelType, List<StandardContentsData>>();
        }
        #endregion コンストラクタ


        #region メソッド
        /// <summary>
        /// Loads the tables of all members up to the 10000 cutoff through one ConnectionDatabase.
        /// Returns true only when every one of those tables was read and stored. On failure the
        /// lists for types handled before the failing one stay in DataList. Calling it a second
        /// time, or after the single-type overload has loaded any of these types, makes
        /// DataList.Add throw on the duplicate key, so the call returns false.
        /// </summary>
        public bool LoadDatabase()
        {
            try
            {
                // ConnectionDatabase keeps its connection and command in static fields and
                // disposes the previous pair on each ExecuteReader call. Leaving this using block
                // releases the last pair through Dispose.
                using (var connectionDatabase = new ConnectionDatabase(Constants.AssemblyPath + ShapedSteel))
                {
                    // Members are visited in the order Enum.GetValues returns them, sorted by
                    // value, and their lists are stored in that order. OfType turns the untyped
                    // Array into a ShapedSteelType sequence.
                    foreach (ShapedSteelType type in Enum.GetValues(typeof(ShapedSteelType)).OfType<ShapedSteelType>())
                    {
                        // Because the values arrive sorted, the first member above 10000 ends the
                        // loop, and no member after it is queried. Members past this cutoff can
                        // still be loaded one at a time through the overload that takes a type.
                        if ((int)type > 10000) break;

                        // The member name is the table name. The single quotes around it are
                        // accepted by SQLite as a quoted table name, so SELECT * returns every
                        // column in the table's declared order.
                        string commandText = $"SELECT * FROM '{Enum.GetName(typeof(ShapedSteelType), type)}'";

                        // The inner using closes each reader before the next loop pass calls
                        // ExecuteReader, which disposes the command and connection this reader was
                        // using.
                        using (var reader = connectionDatabase.ExecuteReader(commandText))
                        {
                            // A new list is made for each type, so a table with no rows still
                            // produces an empty list that is stored in DataList.
                            List<StandardContentsData> list = new List<StandardContentsData>();
                            // A failed ExecuteReader throws, and the outer catch turns the failure
                            // into false.
                            while (reader.Read())
                            {
                                // Rows are appended in the order the reader returns them; the
                                // query has no ORDER BY.
                                AddShapedSteelData(type, list, reader);
                            }

                            // Dictionary.Add throws if the key is already present, so a type
                            // already loaded makes the whole call fail instead of replacing the
                            // earlier list.
                            DataList.Add(type, list);
                        }
                    }
                }

                // Reached only after every table up to the cutoff was read and stored.
                return true;
            }
            catch (Exception e)
            {
                // Every exception lands here, whether thrown by the query, by a column getter on a
                // row of unexpected shape, or by a duplicate key. The caller receives no exception
                // and no cause, only false, and DataList keeps whatever was stored before the
                // failure.
                return false;
            }
        }

        /// <summary>
        /// Loads a single table and skips the 10000 cutoff, so any member can be requested. It
        /// follows the same steps as the loop body above. It returns false if the table cannot be
        /// read or the type is already in DataList. In both cases nothing is stored for this type.
        /// </summary>
        public bool LoadDatabase(ShapedSteelType type)
        {
            try
            {
                // A new ConnectionDatabase is opened for each call. Loading several types one at a
                // time therefore opens the file once per type.
                using (var connectionDatabase = new ConnectionDatabase(Constants.AssemblyPath + ShapedSteel))
                {
                    // The table name comes from the enum member name, as in the loop above.
                    string commandText = $"SELECT * FROM '{Enum.GetName(typeof(ShapedSteelType), type)}'";

                    using (var reader = connectionDatabase.ExecuteReader(commandText))
                    {
                        // A table with no rows still gives an empty list. That list is stored, so
                        // the type becomes present in DataList.
                        List<StandardContentsData> list = new List<StandardContentsData>();
                        while (reader.Read())
                        {
                            AddShapedSteelData(type, list, reader);
                        }

                        // Throws on a duplicate key, and the catch below turns that into false.
                        DataList.Add(type, list);
                    }
                }

                // True means the list for this type is now in DataList.
                return true;
            }
            catch (Exception e)
            {
                // The exception is dropped, so a failed load leaves no trace except the false
                // result.
                return false;
            }
        }

        /// <summary>
        /// Builds one row object from the reader's current row and appends it to list, which stays
        /// owned by the caller until the caller stores it. Columns are bound by position, not name.
        /// Columns 0 to 2 are always the name, standards and standards-name strings. The dimension
        /// columns that follow are in the row class's constructor order, so each table's column
        /// order must match its case here.
        /// </summary>
        private void AddShapedSteelData(ShapedSteelType type, List<StandardContentsData> list, SQLiteDataReader reader)
        {
            // The type decides the row class and how many columns are read. Every case reads the
            // three strings first, then that class's dimensions.
            switch (type)
            {
                // Reads columns 0 to 6. A table with fewer columns makes a getter throw, which the
                // caller's catch turns into a failed load.
                case ShapedSteelType.EqualAngel:
                    EqualAngelData equalAngelData = new EqualAngelData(
                                                                        reader.GetString(0), //Name
                                                                        reader.GetString(1), //Standards
                                                                        reader.GetString(2), //StandardsName
                                                                        reader.GetDouble(3), //AB
                                                                        reader.GetDouble(4), //T
                                                                        reader.GetDouble(5), //R1
                                                                        reader.GetDouble(6)  //R2
                                                                      );
                    list.Add(equalAngelData);
                    break;
                // Reads columns 0 to 7. The separate A and B here replace the single AB of the
                // equal-angle row.
                case ShapedSteelType.UnequalAngel:
                    UnequalAngelData unequalAngelData = new UnequalAngelData(
                                                                             reader.GetString(0), //Name
                                                                             reader.GetString(1), //Standards
                                                                             reader.GetString(2), //StandardsName
                                                                             reader.GetDouble(3), //A
                                                                             reader.GetDouble(4), //B
                                                                             reader.GetDouble(5), //T
                                                                             reader.GetDouble(6), //R1
                                                                             reader.GetDouble(7)  //R2
                                                                            );
                    list.Add(unequalAngelData);
                    break;
                // Reads columns 0 to 8, with two thicknesses, T1 and T2, in columns 5 and 6. These
                // rows are the ones UnequalAngelThicknessSteel casts back from DataList.
                case ShapedSteelType.UnequalAngelThickness:
                    UnequalAngelThicknessData unequalAngelThicknessData = new UnequalAngelThicknessData(
                                                                                                        reader.GetString(0), //Name
                                                                                                        reader.GetString(1), //Standards
                                                                                                        reader.GetString(2), //StandardsName
                                                                                                        reader.GetDouble(3), //A
                                                                                                        reader.GetDouble(4), //B
                                                                                                        reader.GetDouble(5), //T1
                                                                                                        reader.GetDouble(6), //T2
                                                                                                        reader.GetDouble(7), //R1
                                                                                                        reader.GetDouble(8)  //R2
                                                                                                       );
                    list.Add(unequalAngelThicknessData);
                    break;
                // Reads columns 0 to 8, in the same positional layout as the IBeams and TSteel
                // cases.
                case ShapedSteelType.Channel:
                    ChannelsData channelsData = new ChannelsData(reader.GetString(0), //Name
                                                                 reader.GetString(1), //Standards
                                                                 reader.GetString(2), //StandardsName
                                                                 reader.GetDouble(3), //H
                                                                 reader.GetDouble(4), //B
                                                                 reader.GetDouble(5), //T1
                                                                 reader.GetDouble(6), //T2
                                                                 reader.GetDouble(7), //R1
                                                                 reader.GetDouble(8)  //R2
                                                                );
                    list.Add(channelsData);
                    break;
                // Reads columns 0 to 8. Column 8 is read with GetBoolean, not GetDouble, and
                // HBeamsData stores it in IsExternal.
                case ShapedSteelType.HBeams:
                    HBeamsData hBeamsData = new HBeamsData(reader.GetString(0), //Name
                                                           reader.GetString(1), //Standards
                                                           reader.GetString(2), //StandardsName
                                                           reader.GetDouble(3), //H
                                                           reader.GetDouble(4), //B
                                                           reader.GetDouble(5), //T1
                                                           reader.GetDouble(6), //T2
                                                           reader.GetDouble(7), //R
                                                           reader.GetBoolean(8) //外法
                                                          );
                    list.Add(hBeamsData);
                    break;
                // Reads columns 0 to 8. All six dimension columns are doubles.
                case ShapedSteelType.IBeams:
                    IBeamsData iBeamsData = new IBeamsData(reader.GetString(0), //Name
                                                           reader.GetString(1), //Standards
                                                           reader.GetString(2), //StandardsName
                                                           reader.GetDouble(3), //H
                                                           reader.GetDouble(4), //B
                                                           reader.GetDouble(5), //T1
                                                           reader.GetDouble(6), //T2
                                                           reader.GetDouble(7), //R1
                                                           reader.GetDouble(8)  //R2
                                                          );
                    list.Add(iBeamsData);
                    break;
                // Same column layout as the HBeams case: five doubles, then a boolean in column 8.
                case ShapedSteelType.CTSteel:
                    CTSteelData cTSteelData = new CTSteelData(reader.GetString(0), //Name
                                                              reader.GetString(1), //Standards
                                                              reader.GetString(2), //StandardsName
                                                              reader.GetDouble(3), //H
                                                              reader.GetDouble(4), //B
                                                              reader.GetDouble(5), //T1
                                                              reader.GetDouble(6), //T2
                                                              reader.GetDouble(7), //R
                                                              reader.GetBoolean(8) //外法
                                                             );
                    list.Add(cTSteelData);
                    break;
                // Columns 3 to 7 are passed in position order with no labels, so the table's order
                // alone decides which constructor parameter each value fills.
                case ShapedSteelType.BulbFlats:
                    BulbFlatsData bulbFlatsData = new BulbFlatsData(reader.GetString(0), //Name
                                                                    reader.GetString(1), //Standards
                                                                    reader.GetString(2), //StandardsName
                                                                    reader.GetDouble(3),
                                                                    reader.GetDouble(4),
                                                                    reader.GetDouble(5),
                                                                    reader.GetDouble(6),
                                                                    reader.GetDouble(7)
                                                                   );
                    list.Add(bulbFlatsData);
                    break;
                // Reads columns 0 to 8, all doubles after the three strings.
                case ShapedSteelType.TSteel:
                    TSteelData tSteelData = new TSteelData(reader.GetString(0), //Name
                                                           reader.GetString(1), //Standards
                                                           reader.GetString(2), //StandardsName
                                                           reader.GetDouble(3), //H
                                                           reader.GetDouble(4), //B
                                                           reader.GetDouble(5), //T1
                                                           reader.GetDouble(6), //T2
                                                           reader.GetDouble(7), //R1
                                                           reader.GetDouble(8)  //R2
                                                          );
                    list.Add(tSteelData);
                    break;
                // Reads columns 0 to 5: three dimensions after the three strings.
                case ShapedSteelType.LightGaugeAngel:
                    LightGaugeAngelData lightGaugeAngelData = new LightGaugeAngelData(reader.GetString(0), //Name
                                                                                      reader.GetString(1), //Standards
                                                                                      reader.GetString(2), //StandardsName
                                                                                      reader.GetDouble(3), //H
                                                                                      reader.GetDouble(4), //B
                                                                                      reader.GetDouble(5)  //T
                                                                                     );
                    list.Add(lightGaugeAngelData);
                    break;
                // Reads columns 0 to 6. The LightGaugeCChannel and LightGaugeHat cases below use
                // the same four-dimension layout.
                case ShapedSteelType.LightGaugeChannel:
                    LightGaugeChannelData lightGaugeChannelData = new LightGaugeChannelData(reader.GetString(0), //Name
                                                                                            reader.GetString(1), //Standards
                                                                                            reader.GetString(2), //StandardsName
                                                                                            reader.GetDouble(3), //H
                                                                                            reader.GetDouble(4), //B
                                                                                            reader.GetDouble(5), //T1
                                                                                            reader.GetDouble(6)  //T2
                                                                                           );
                    list.Add(lightGaugeChannelData);
                    break;
                // Reads columns 0 to 6, with the same shape as the LightGaugeChannel case.
                case ShapedSteelType.LightGaugeCChannel:
                    LightGaugeCChannelData lightGaugeCChannelData = new LightGaugeCChannelData(reader.GetString(0), //Name
                                                                                               reader.GetString(1), //Standards
                                                                                               reader.GetString(2), //StandardsName
                                                                                               reader.GetDouble(3), //H
                                                                                               reader.GetDouble(4), //B
                                                                                               reader.GetDouble(5), //T1
                                                                                               reader.GetDouble(6)  //T2
                                                                                              );
                    list.Add(lightGaugeCChannelData);
                    break;
                // Reads columns 0 to 6, with two widths, B1 and B2, before the thickness.
                case ShapedSteelType.LightGaugeZ:
                    LightGaugeZData lightGaugeZData = new LightGaugeZData(reader.GetString(0), //Name
                                                                          reader.GetString(1), //Standards
                                                                          reader.GetString(2), //StandardsName
                                                                          reader.GetDouble(3), //H
                                                                          reader.GetDouble(4), //B1
                                                                          reader.GetDouble(5), //B2
                                                                          reader.GetDouble(6)  //T
                                                                         );
                    list.Add(lightGaugeZData);
                    break;
                // Reads columns 0 to 6, laid out like the LightGaugeZ case.
                case ShapedSteelType.LightGaugeZChannel:
                    LightGaugeZChannelData lightGaugeZChannelData = new LightGaugeZChannelData(reader.GetString(0), //Name
                                                                                               reader.GetString(1), //Standards
                                                                                               reader.GetString(2), //StandardsName
                                                                                               reader.GetDouble(3), //H
                                                                                               reader.GetDouble(4), //B1
                                                                                               reader.GetDouble(5), //B2
                                                                                               reader.GetDouble(6)  //T
                                                                                              );
                    list.Add(lightGaugeZChannelData);
                    break;
                // Reads columns 0 to 6, laid out like the LightGaugeChannel case.
                case ShapedSteelType.LightGaugeHat:
                    LightGaugeHatData lightGaugeHatData = new LightGaugeHatData(reader.GetString(0), //Name
                                                                                reader.GetString(1), //Standards
                                                                                reader.GetString(2), //StandardsName
                                                                                reader.GetDouble(3), //H
                                                                                reader.GetDouble(4), //B
                                                                                reader.GetDouble(5), //T1
                                                                                reader.GetDouble(6)  //T2
                                                                               );
                    list.Add(lightGaugeHatData);
                    break;
                // Reads columns 0 to 4: two dimensions.
                case ShapedSteelType.FlatSteel:
                    FlatSteelData flatSteelData = new FlatSteelData(reader.GetString(0), //Name
                                                                    reader.GetString(1), //Standards
                                                                    reader.GetString(2), //StandardsName
                                                                    reader.GetDouble(3), //Length1
                                                                    reader.GetDouble(4)  //Length2
                                                                   );
                    list.Add(flatSteelData);
                    break;
                // Reads columns 0 to 3: a single dimension.
                case ShapedSteelType.RoundBar:
                    RoundBarData roundBarData = new RoundBarData(reader.GetString(0), //Name
                                                                 reader.GetString(1), //Standards
                                                                 reader.GetString(2), //StandardsName
                                                                 reader.GetDouble(3)  //D
                                                                );
                    list.Add(roundBarData);
                    break;
                // Reads columns 0 to 3: a single dimension.
                case ShapedSteelType.SquareBar:
                    SquareBarData squareBarData = new SquareBarData(reader.GetString(0), //Name
                                                                    reader.GetString(1), //Standards
                                                                    reader.GetString(2), //StandardsName
                                                                    reader.GetDouble(3)  //Length
                                                                   );
                    list.Add(squareBarData);
                    break;
                // Reads columns 0 to 4: D, then T.
                case ShapedSteelType.SteelTube:
                    SteelTubeData steelTubeData = new SteelTubeData(reader.GetString(0), //Name
                                                                    reader.GetString(1), //Standards
                                                                    reader.GetString(2), //StandardsName
                                                                    reader.GetDouble(3), //D
                                                                    reader.GetDouble(4)  //T
                                                                   );
                    list.Add(steelTubeData);
                    break;
                // Reads columns 0 to 6. Column 6 is read with GetBoolean.
                case ShapedSteelType.SquareSteelTube:
                    SquareSteelTubeData squareSteelTubeData = new SquareSteelTubeData(reader.GetString(0), //Name
                                                                                      reader.GetString(1), //Standards
                                                                                      reader.GetString(2), //StandardsName
                                                                                      reader.GetDouble(3), //A
                                                                                      reader.GetDouble(4), //B
                                                                                      reader.GetDouble(5), //T
                                                                                      reader.GetBoolean(6) //外法
                                                                                     );
                    list.Add(squareSteelTubeData);
                    break;
                // A member with no case adds nothing for any row. Its table is still queried, and
                // the resulting empty list is still stored in DataList.
                default:
                    break;
            }
        }
        #endregion メソッド
    }


    #region クラス定義
    /// <summary>
    /// EqualAngel規格データ
    /// </summary>
    public class EqualAngelData : StandardContentsData
    {
        #region プロパティ
        /// <summary>
        /// One shared value, AB, where UnequalAngelData has separate A and B.
        /// </summary>
        public double AB { get; set; } = 0;
        public double T { get; set; } = 0;
        public double R1 { get; set; } = 0;
        public double R2 { get; set; } = 0;
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every dimension at 0 and the inherited strings empty.
        /// </summary>
        public EqualAngelData() { }

        /// <summary>
        /// The parameter order matches the column order that AddShapedSteelData reads for
        /// EqualAngel.
        /// </summary>
        public EqualAngelData(string name, string standards, string standardsName, double ab, double t, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            AB = ab;
            T = t;
            R1 = r1;
            R2 = r2;
        }
        #endregion コンストラクタ
    }

    /// <summary>
    /// UnequalAngel規格データ
    /// </summary>
    public class UnequalAngelData : StandardContentsData
    {
        #region プロパティ
        /// <summary>
        /// The properties follow the column order read for UnequalAngel: A, B, T, R1, R2.
        /// </summary>
        public double A { get; set; } = 0;
        public double B { get; set; } = 0;
        public double T { get; set; } = 0;
        public double R1 { get; set; } = 0;
        public double R2 { get; set; } = 0;
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every dimension at 0 and the inherited strings empty.
        /// </summary>
        public UnequalAngelData() { }

        public UnequalAngelData(string name, string standards, string standardsName, double a, double b, double t, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
            B = b;
            T = t;
            R1 = r1;
            R2 = r2;
        }
        #endregion コンストラクタ
    }

    /// <summary>
    /// UnequalAngelThickness規格データ
    /// </summary>
    public class UnequalAngelThicknessData : StandardContentsData
    {
        #region プロパティ
        public double A { get; set; } = 0;
        public double B { get; set; } = 0;
        /// <summary>
        /// Two thicknesses, T1 and T2, where UnequalAngelData has a single T.
        /// </summary>
        public double T1 { get; set; } = 0;
        public double T2 { get; set; } = 0;
        public double R1 { get; set; } = 0;
        public double R2 { get; set; } = 0;
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every dimension at 0 and the inherited strings empty.
        /// </summary>
        public UnequalAngelThicknessData() { }

        /// <summary>
        /// UnequalAngelThicknessSteel copies A, B, T1, T2, R1 and R2 from these objects into its
        /// six combo boxes.
        /// </summary>
        public UnequalAngelThicknessData(string name, string standards, string standardsName, double a, double b, double t1, double t2, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;
        }
        #endregion コンストラクタ
    }

    /// <summary>
    /// 溝形鋼の規格データ
    /// </summary>
    public class ChannelsData : StandardContentsData
    {
        #region プロパティ
        public double H { get; set; } = 0;
        public double B { get; set; } = 0;
        public double T1 { get; set; } = 0;
        public double T2 { get; set; } = 0;
        public double R1 { get; set; } = 0;
        /// <summary>
        /// It has no initializer, but as a double it still starts at 0, like the other properties.
        /// </summary>
        public double R2 { get; set; }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every dimension at 0 and the inherited strings empty.
        /// </summary>
        public ChannelsData() { }

        public ChannelsData(string name, string standards, string standardsName, double h, double b, double t1, double t2, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;
        }
        #endregion コンストラクタ
    }

    /// <summary>
    /// H形鋼データ
    /// </summary>
    public class HBeamsData : StandardContentsData
    {
        #region プロパティ
        public double H { get; set; } = 0;
        public double B { get; set; } = 0;
        public double T1 { get; set; } = 0;
        public double T2 { get; set; } = 0;
        /// <summary>
        /// A single radius R, where the channel and I-beam rows have R1 and R2.
        /// </summary>
        public double R { get; set; } = 0;
        /// <summary>
        /// Filled from the boolean in column 8 of the HBeams table.
        /// </summary>
        public bool IsExternal { get; set; } = false;
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every dimension at 0, IsExternal false and the inherited strings empty.
        /// </summary>
        public HBeamsData() { }

        /// <summary>
        /// The external argument is stored in IsExternal. The other arguments follow the HBeams
        /// column order.
        /// </summary>
        public HBeamsData(string name, string standards, string standardsName, double h, double b, double t1, double t2, double r, bool external)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R = r;
            IsExternal = external;
        }
        #endregion コンストラクタ
    }

    /// <summary>
    /// I形鋼データ
    /// </summary>
    public class IBeamsData : StandardContentsData
    {
        #region プロパティ
        public double H { get; set; } = 0;
        public double B { get; set; } = 0;
        public double T1 { get; set; } = 0;
        public double T2 { get; set; } = 0;
        public double R1 { get; set; } = 0;
        public double R2 { get; set; } = 0;
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every dimension at 0 and the inherited strings empty.
        /// </summary>
        public IBeamsData() { }

        /// <summary>
        /// The parameter order matches the IBeams column order in AddShapedSteelData.
        /// </summary>
        public IBeamsData(string name, string standards, string standardsName, double h, double b, double t1, double t2, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;
        }
        #endregion コンストラクタ
    }
    #endregion クラス定義
}

/// <summary>
/// Holds Play Games achievement and leaderboard IDs as public string constants that other code
/// refers to by field name. Because each field is const, the C# compiler copies its value into
/// every place that uses it, so an edited ID reaches only code that is recompiled. The numeric
/// suffixes in the field names are not in file order, and two fields, achievement and leaderboard,
/// have no suffix. Look a value up by its field name, never by its position. Adding or reordering
/// fields leaves every existing value unchanged.
/// </summary>
public static class GPGSIds
{
    public const string achievement_127 = "CgkIltG7tYwREAIQhQE";


    public const string achievement_50 = "CgkIltG7tYwREAIQQQ";


    public const string achievement_51 = "CgkIltG7tYwREAIQQg";


    public const string achievement_52 = "CgkIltG7tYwREAIQQw";


    public const string achievement_53 = "CgkIltG7tYwREAIQRA";


    public const string achievement_54 = "CgkIltG7tYwREAIQRQ";


    public const string achievement_55 = "CgkIltG7tYwREAIQRg";


    public const string achievement_56 = "CgkIltG7tYwREAIQDQ";


    public const string achievement_57 = "CgkIltG7tYwREAIQGQ";


    public const string achievement_58 = "CgkIltG7tYwREAIQRw";


    public const string achievement_59 = "CgkIltG7tYwREAIQSA";


    public const string achievement_100 = "CgkIltG7tYwREAIQaw";


    public const string achievement_60 = "CgkIltG7tYwREAIQSQ";


    public const string achievement_61 = "CgkIltG7tYwREAIQSg";


    public const string achievement_62 = "CgkIltG7tYwREAIQSw";


    public const string achievement_63 = "CgkIltG7tYwREAIQTA";


    public const string achievement_64 = "CgkIltG7tYwREAIQTQ";


    public const string achievement_65 = "CgkIltG7tYwREAIQTg";


    public const string achievement_66 = "CgkIltG7tYwREAIQDg";


    public const string achievement_67 = "CgkIltG7tYwREAIQGg";


    public const string achievement_68 = "CgkIltG7tYwREAIQTw";


    public const string achievement_69 = "CgkIltG7tYwREAIQUA";


    public const string achievement_110 = "CgkIltG7tYwREAIQdA";


    public const string achievement_70 = "CgkIltG7tYwREAIQUQ";


    public const string achievement_71 = "CgkIltG7tYwREAIQUg";


    public const string achievement_72 = "CgkIltG7tYwREAIQUw";


    public const string achievement_73 = "CgkIltG7tYwREAIQVA";


    public const string achievement_74 = "CgkIltG7tYwREAIQVQ";


    public const string achievement_75 = "CgkIltG7tYwREAIQVg";


    public const string achievement_76 = "CgkIltG7tYwREAIQDw";


    public const string achievement_77 = "CgkIltG7tYwREAIQVw";


    public const string achievement_78 = "CgkIltG7tYwREAIQWA";


    public const string achievement_79 = "CgkIltG7tYwREAIQWQ";


    public const string achievement_107 = "CgkIltG7tYwREAIQcQ";


    public const string achievement_108 = "CgkIltG7tYwREAIQcg";


    public const string achievement_109 = "CgkIltG7tYwREAIQcw";


    public const string leaderboard = "CgkIltG7tYwREAIQBg";


    public const string achievement_120 = "CgkIltG7tYwREAIQfg";


    public const string achievement_80 = "CgkIltG7tYwREAIQWg";


    public const string achievement_81 = "CgkIltG7tYwREAIQWw";


    public const string achievement_82 = "CgkIltG7tYwREAIQXA";


    public const string achievement_83 = "CgkIltG7tYwREAIQXQ";


    public const string achievement_84 = "CgkIltG7tYwREAIQXg";


    public const string achievement_85 = "CgkIltG7tYwREAIQXw";


    public const string achievement_86 = "CgkIltG7tYwREAIQEA";


    public const string achievement_87 = "CgkIltG7tYwREAIQGw";


    public const string achievement_88 = "CgkIltG7tYwREAIQYA";


    public const string achievement_89 = "CgkIltG7tYwREAIQYQ";


    public const string achievement = "CgkIltG7tYwREAIQBw";


    public const string achievement_90 = "CgkIltG7tYwREAIQYg";


    public const string achievement_91 = "CgkIltG7tYwREAIQYw";


    public const string achievement_92 = "CgkIltG7tYwREAIQZA";


    public const string achievement_10 = "CgkIltG7tYwREAIQIw";


    public const string achievement_11 = "CgkIltG7tYwREAIQCA";


    public const string achievement_12 = "CgkIltG7tYwREAIQFA";


    public const string achievement_13 = "CgkIltG7tYwREAIQJA";


    public const string achievement_14 = "CgkIltG7tYwREAIQJQ";


    public const string achievement_15 = "CgkIltG7tYwREAIQJg";


    public const string achievement_16 = "CgkIltG7tYwREAIQJw";


    public const string achievement_17 = "CgkIltG7tYwREAIQKA";


    public const string achievement_18 = "CgkIltG7tYwREAIQKQ";


    public const string achievement_19 = "CgkIltG7tYwREAIQKg";


    public const string achievement_125 = "CgkIltG7tYwREAIQgwE";


    public const string achievement_126 = "CgkIltG7tYwREAIQhAE";


    public const string achievement_20 = "CgkIltG7tYwREAIQKw";


    public const string achievement_21 = "CgkIltG7tYwREAIQCQ";


    public const string achievement_22 = "CgkIltG7tYwREAIQFQ";


    public const string achievement_23 = "CgkIltG7tYwREAIQLA";


    public const string achievement_24 = "CgkIltG7tYwREAIQLQ";


    public const string achievement_25 = "CgkIltG7tYwREAIQLg";


    public const string achievement_26 = "CgkIltG7tYwREAIQMg";


    public const string achievement_27 = "CgkIltG7tYwREAIQMw";


    public const string achievement_28 = "CgkIltG7tYwREAIQNA";


    public const string achievement_29 = "CgkIltG7tYwREAIQNQ";


    public const string achievement_101 = "CgkIltG7tYwREAIQbA";


    public const string achievement_102 = "CgkIltG7tYwREAIQbQ";


    public const string achievement_103 = "CgkIltG7tYwREAIQbg";


    public const string achievement_104 = "CgkIltG7tYwREAIQbw";


    public const string achievement_105 = "CgkIltG7tYwREAIQcA";


    public const string achievement_106 = "CgkIltG7tYwREAIQEg";


    public const string achievement_93 = "CgkIltG7tYwREAIQZQ";


    public const string achievement_94 = "CgkIltG7tYwREAIQZg";


    public const string achievement_95 = "CgkIltG7tYwREAIQZw";


    public const string achievement_96 = "CgkIltG7tYwREAIQEQ";


    public const string achievement_97 = "CgkIltG7tYwREAIQaA";


    public const string achievement_30 = "CgkIltG7tYwREAIQNg";


    public const string achievement_31 = "CgkIltG7tYwREAIQCg";


    public const string achievement_32 = "CgkIltG7tYwREAIQFg";


    public const string achievement_33 = "CgkIltG7tYwREAIQLw";


    public const string achievement_34 = "CgkIltG7tYwREAIQMA";


    public const string achievement_35 = "CgkIltG7tYwREAIQMQ";


    public const string achievement_36 = "CgkIltG7tYwREAIQCw";


    public const string achievement_37 = "CgkIltG7tYwREAIQFw";


    public const string achievement_38 = "CgkIltG7tYwREAIQNw";


    public const string achievement_39 = "CgkIltG7tYwREAIQOA";


    public const string achievement_2 = "CgkIltG7tYwREAIQEw";


    public const string achievement_3 = "CgkIltG7tYwREAIQHA";


    public const string achievement_4 = "CgkIltG7tYwREAIQHQ";


    public const string achievement_5 = "CgkIltG7tYwREAIQHg";


    public const string achievement_6 = "CgkIltG7tYwREAIQHw";


    public const string achievement_7 = "CgkIltG7tYwREAIQIA";


    public const string achievement_8 = "CgkIltG7tYwREAIQIQ";


    public const string achievement_9 = "CgkIltG7tYwREAIQIg";


    public const string achievement_111 = "CgkIltG7tYwREAIQdQ";


    public const string achievement_112 = "CgkIltG7tYwREAIQdg";


    public const string achievement_113 = "CgkIltG7tYwREAIQdw";


    public const string achievement_114 = "CgkIltG7tYwREAIQeA";


    public const string achievement_115 = "CgkIltG7tYwREAIQeQ";


    public const string achievement_116 = "CgkIltG7tYwREAIQeg";


    public const string achievement_117 = "CgkIltG7tYwREAIQew";


    public const string achievement_118 = "CgkIltG7tYwREAIQfA";


    public const string achievement_119 = "CgkIltG7tYwREAIQfQ";


    public const string achievement_40 = "CgkIltG7tYwREAIQOQ";


    public const string achievement_41 = "CgkIltG7tYwREAIQOg";


    public const string achievement_42 = "CgkIltG7tYwREAIQOw";


    public const string achievement_43 = "CgkIltG7tYwREAIQPA";


    public const string achievement_44 = "CgkIltG7tYwREAIQPQ";


    public const string achievement_45 = "CgkIltG7tYwREAIQPg";


    public const string achievement_46 = "CgkIltG7tYwREAIQDA";


    public const string achievement_47 = "CgkIltG7tYwREAIQGA";


    public const string achievement_48 = "CgkIltG7tYwREAIQPw";


    public const string achievement_49 = "CgkIltG7tYwREAIQQA";


    public const string achievement_121 = "CgkIltG7tYwREAIQfw";


    public const string achievement_122 = "CgkIltG7tYwREAIQgAE";


    public const string achievement_123 = "CgkIltG7tYwREAIQgQE";


    public const string achievement_124 = "CgkIltG7tYwREAIQggE";


    public const string achievement_98 = "CgkIltG7tYwREAIQaQ";


    public const string achievement_99 = "CgkIltG7tYwREAIQag";
}

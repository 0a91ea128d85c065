class P { static void Main() { System.Console.WriteLine(typeof(Npgsql.NpgsqlConnection).Assembly.FullName); } }

#:project ../src/DwarfBeGone.csproj
// Plays the host: BepInEx creates the plug-in, then the game loads a spawn system.
using System.Linq;
using System.Threading;

new DwarfBeGone.DwarfBeGone();
Thread.Sleep(1000);
var spawnSystem = new SpawnSystem();
spawnSystem.m_spawners.AddRange(args.Select(name => new SpawnSystem.Spawner { m_name = name, m_spawnChance = 100f }));
Thread.Sleep(2000);
foreach (var spawner in spawnSystem.m_spawners)
    System.Console.WriteLine($"{spawner.m_name}: {spawner.m_spawnChance}");

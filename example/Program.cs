#:project ../src/objPool.csproj
// Plays a game script that takes objects from a pool and gives one back.
var poolBullets	= new poolContainer<Bullet>(2);
Bullet objFirst	= poolBullets.GetFreeObject();
Bullet objSecond	= poolBullets.GetFreeObject();
poolBullets.Recycle(objFirst);
Bullet objAgain	= poolBullets.GetFreeObject();
Bullet objGrown	= poolBullets.GetFreeObject();
System.Console.WriteLine($"took {objFirst.UID} {objSecond.UID}, recycled {objFirst.UID}, took {objAgain.UID} {objGrown.UID}");

class Bullet : objInPool
{
}
